/*
 * Makes the current view object fly via flyHigh and then finishes. Only when
 * GlobalData.NoUseExcelData is set does it first copy flyingHeight from this data and mark the
 * character as an air monster; otherwise flyHigh uses charData values that were already set.
 */
namespace SkillSystem
{
	public class AFC_FlyHeight_Cmd : AFC_Base_Cmd
	{
		public override void  execute()
		{
			var obj = action.currentViewObj();
			if (obj == null) {
				return;
			} 
			if (GlobalData.NoUseExcelData) {
				var fhd = getData() as AFC_FlyHeight_Data;
				obj.charData.flyingHeight = fhd.flyingHeight;
				obj.charData.isAirMonster = true ;
			}
			
			obj.flyHigh();
			finished = true ;
        }

	}
	
}
