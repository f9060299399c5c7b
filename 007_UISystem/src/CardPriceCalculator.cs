/*
 * Works out the price of a shop card from its rarity and how many have been bought. The
 * constructor reads four comma-separated config entries into parallel arrays, where position
 * rarity-1 holds that rarity's value. getPrice then applies compound growth to the starting price.
 */
using System;
using UnityEngine;

public class CardPriceCalculator
{
    /// <summary>
    /// Per-rarity limits parsed from BuyCardsNumLimit; getPrice reads an entry from it but the
    /// price does not depend on it.
    /// </summary>
    private int[] maxNumArr;
    private int[] initPriceArr;
    private float[] addRateArr;
    private int[] maxAddNumArr;

    /// <summary>
    /// All four entries are parsed at construction, so a value that is not a number throws here,
    /// before any price is asked for.
    /// </summary>
    public CardPriceCalculator()
    {
        string str = CfgData.config["BuyCardsNumLimit"].ConfigValue;
        string[] splits = str.Split(',');
        maxNumArr = new int[splits.Length];
        for (int i = 0, imax = splits.Length; i < imax; ++i)
        {
            maxNumArr[i] = int.Parse(splits[i]);
        }

        str = CfgData.config["CardsTypeInitPrice"].ConfigValue;
        splits = str.Split(',');
        initPriceArr = new int[splits.Length];
        for (int i = 0, imax = splits.Length; i < imax; ++i)
        {
            initPriceArr[i] = int.Parse(splits[i]);
        }

        str = CfgData.config["CardsTypePriceAddRate"].ConfigValue;
        splits = str.Split(',');
        addRateArr = new float[splits.Length];
        for (int i = 0, imax = splits.Length; i < imax; ++i)
        {
            // Invariant culture makes the decimal point parse the same whatever the device locale
            // is.
            addRateArr[i] = float.Parse(splits[i], System.Globalization.CultureInfo.InvariantCulture);
        }

        str = CfgData.config["CardsTypePriceAddNum"].ConfigValue;
        splits = str.Split(',');
        maxAddNumArr = new int[splits.Length];
        for (int i = 0, imax = splits.Length; i < imax; ++i)
        {
            maxAddNumArr[i] = int.Parse(splits[i]);
        }
    }

    /// <summary>
    /// Rarity is 1-based, so rarity 0 or one past the array length throws. The price is multiplied
    /// by addRate and rounded min(count, maxAddNum) times, and count 0 returns initPrice. For
    /// example, initPrice 100, addRate 1.2, maxAddNum 3 and count 5 gives 100 → 120 → 144 → 173.
    /// </summary>
    public int getPrice(int rarity, int count)
    {
        int maxCount = maxNumArr[rarity - 1];

        int initPrice = initPriceArr[rarity - 1];
        float addRate = addRateArr[rarity - 1];
        int maxAddNum = maxAddNumArr[rarity - 1];

        int price = initPrice;
        for (int i = 0, imax = maxAddNum; i < imax && i < count; ++i)
        {
            float tempPrice = price * addRate;
            // Rounding happens at every step, so each step's increase is based on the already
            // rounded price.
            price = Mathf.RoundToInt(tempPrice);
        }
        return price;
    }
}
