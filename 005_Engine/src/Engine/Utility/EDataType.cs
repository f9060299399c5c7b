/*
 * Tags a stored value's type; DataType_null is 0, the default.
 */
namespace Engine.Utility{
	public enum EDataType
	{
		DataType_null,		
		DataType_Int,		
		DataType_Float,		
		DataType_String,	
		DataType_Vector3,	
		DataType_Quaternion,	
		DataType_Matrix4x4,	
	};
}
