/*
 * Keeps store product details in a static dictionary keyed by product id. Init builds a
 * pipe-joined id string from the recharge table and marks the data not ready. SetProductInfo
 * parses an underscore-separated string, four fields per product, and marks it ready.
 */
using System.Collections.Generic;
using UnityEngine;

public class ProductInfo
{
	public string mID;
	public string mPrice;
	public string mPriceCode;
	public string mPriceAmountMicros;

	public ProductInfo(string id, string price, string pricecode, string priceAmountMicros)
	{
		mID = id;
		mPrice = mPrice = price;
		mPriceCode = pricecode;
		mPriceAmountMicros = priceAmountMicros;
	}

	private static Dictionary<string, ProductInfo> mInfoDic = new Dictionary<string, ProductInfo>();
	private static int count = 0;
	public static string keys = string.Empty;
	private static bool mHasInit = false;

	public static void Init()
	{
		keys = string.Empty;
		mHasInit = false;
		List<t_s_recharge> rechargeList = new List<t_s_recharge>(CfgData.recharge.Values);
		count = rechargeList.Count;
		for (int i = 0; i < count; i++)
		{
			// The separator goes only between ids: ids 1, 2 and 3 give "1|2|3".
			keys += rechargeList[i].id;
			if (count - i > 1)
			{
				keys += "|";
			}
		}
	}
	public static void SetProductInfo(string info)
	{
		UnityEngine.Debug.Log("SetProductInfo.....");
		if (!string.IsNullOrEmpty(info))
		{
			string[] infoArr = info.Split('_');
			{
				int len = infoArr.Length;
				for (int i = 0; i < len; i = i+4)
				{
					string id = infoArr[i];
					string price = infoArr[i + 1];
					string pricecode = infoArr[i + 2];
					string priceAmountMicros = infoArr[i + 3];
					// Entries are never replaced or removed, so the first details stored for an id
					// persist, even across Init calls.
					if (!mInfoDic.ContainsKey(id))
					{
						ProductInfo pinfo = new ProductInfo(id, price, pricecode, priceAmountMicros);
						mInfoDic.Add(id, pinfo);
					}
				}
			}
		}
		// Set even when info is empty, so being ready does not mean any products were loaded.
		mHasInit = true;
	}

	public static bool IsUseGoogleProductInfo()
	{
		// True only when sdkLogin equals 1 and SetProductInfo has run since the last Init.
		return GameConfig.sdkLogin == 1 && mHasInit;
	}

	public static ProductInfo GetProductInfo(string key)
	{
		if (mInfoDic.ContainsKey(key))
		{
			return mInfoDic[key];
		}
		return null;
	}
}
