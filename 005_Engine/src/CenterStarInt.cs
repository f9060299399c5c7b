using System;
using UnityEngine;

public class CenterStarInt
{
	public CenterStarInt(int v) 
	{ 		
		// Run Init first, since a zero key stores the value unmasked.
		m_nData = v^magic;
	}
	public static implicit operator CenterStarInt(int v)    
	{       
		return new CenterStarInt(v);
	}
	
	public static explicit operator int(CenterStarInt n)    
	{       
		return n.Number;
	}

	// Lets a stat take a change in place (hp += change): the sum is stored under the key anew.
	public static CenterStarInt operator +(CenterStarInt n, int v)
	{
		return new CenterStarInt(n.Number + v);
	}
	
	public static void Init()
	{
		// Set only once, because a new key would make every already stored value decode wrong.
		if (magic == 0)
		{
			magic = UnityEngine.Random.Range(1000, 10000);
		}
	}
	
	public int Number {	get { return m_nData^magic;	}	}
	
	public override bool Equals(object obj)
	{
		return (obj is int) && (this.Number == (int)obj);
	}
	
	public override int GetHashCode()
	{
		return Number.GetHashCode();
	}
	
	private int m_nData;

	public static int magic = 0;
}
