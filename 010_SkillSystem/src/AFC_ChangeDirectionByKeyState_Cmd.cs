/*
 * Turns the acting character. Under a ComboController it faces the direction given by the held
 * direction keys; under any other controller it faces its movement direction.
 */
namespace SkillSystem
{
    public class AFC_ChangeDirectionByKeyState_Cmd : AFC_Base_Cmd
    {
        public override void execute()
        {
            AFC_ChangeDirectionByKeyState_Data data = getData() as AFC_ChangeDirectionByKeyState_Data;

            Client.IObjView view = action.currentViewObj();
            if (view == null)
                return;

            if (action.skillPart().getCtrl() is ComboController)
            {
                ComboController ctrl = action.skillPart().getCtrl() as ComboController;
                int directionFlag = 0;
                // Each held key i among the first four key labels sets bit i. For example, keys 0
                // and 2 held give 0b0101 = 5, which is passed to changeDirectionBy3Dworld.
                for (int i = 3; i >= 0; i--)
                {
                    if (ctrl.isDown(GlobalData.keyLabelList[i]))
                    {
                        directionFlag |= (1 << i);
                    }
                }
                view.changeDirectionBy3Dworld(directionFlag);
            }
            else
            {
                view.changeDirByMoveDir();
                return;
            }

            finished = true;
        }
    }
}
