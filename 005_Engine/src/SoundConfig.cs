/*
 * Returns an enum member's DescriptionAttribute text or else its name; Sound members carry none,
 * so StringValue(Sound.bg1) returns "bg1".
 */
using UnityEngine;




public class SoundConfig: MonoBehaviour{

    public enum Sound { 
        bg1,
        bg2,
        shot,
        load,
    }

	public static string StringValue( System.Enum value){  
		System.Type type= value.GetType();       
		System.Reflection.FieldInfo fieldInfo = type.GetField(value.ToString());  
		System.ComponentModel.DescriptionAttribute[] attributes =  
			(System.ComponentModel.DescriptionAttribute[])fieldInfo.GetCustomAttributes(  
			typeof(System.ComponentModel.DescriptionAttribute), false);  
		if(attributes.Length>0){  
			return attributes[0].Description;  
		}else{  
			return value.ToString();  
		}   
	} 


}
