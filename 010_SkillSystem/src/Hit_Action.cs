/*
 * Maps hit data to the name of the hurt animation a struck character should play. Lying targets
 * always get the lie reaction. Airborne targets, knock-down hits and hits with vertical power use
 * the air reaction chosen by airNumbType. Other hits use the ground reaction chosen by numbType,
 * and unmapped types fall back to standing.
 */
using Engine;
using Client;
using UnityEngine;

namespace SkillSystem
{
	public  class NumbType
	{
		/// <summary>
		/// Types 0, 1 and 2 map to the three ground hurt labels; any other value, including
		/// negatives, gives STAND.
		/// </summary>
		public static string numbTypeToActionLabel (int type)
		{
            
			if (type == 0)
			{
			return ProjectActionLabel.HURT_01;
		}
			
			if (type == 1)
			{
			return ProjectActionLabel.HURT_02;
			}
			
			if (type == 2)
			{
			return ProjectActionLabel.HURT_03;
			}
			
			return ProjectActionLabel.STAND;
		}
		
		/// <summary>
		/// Only 0 and 1 have air labels, so type 2 returns STAND here even though
		/// numbTypeToActionLabel maps it.
		/// </summary>
		public static string airNumbTypeToActionLabel (int type)
		{
			string _actLable = ProjectActionLabel.STAND;
			
			if (type == 0)
			{
				_actLable = ProjectActionLabel.HURT_UP_01;
			} else if (type == 1)
			{
				_actLable = ProjectActionLabel.HURT_UP_02;
			}
			
			return _actLable;
		}
	}

    public class HurtActionLib
    {
        public static string getBearAction(HitBoxGroupInput hbd, bool isLie, bool inAir)
        {
            string _actLable = ProjectActionLabel.STAND;

            if (isLie)
            {
                return ProjectActionLabel.HURT_LIE;
            }
            else
            {
                if (inAir || hbd.knockDown)
                {
                    string m_skLabel = NumbType.airNumbTypeToActionLabel(hbd.airNumbType);
                    _actLable = m_skLabel;
                }
                else
                {
                    // A nonzero powerY on a grounded hit without knock-down still selects the air
                    // reaction.
                    if (hbd.powerY != 0)
                    {
                        string m_skLabel = NumbType.airNumbTypeToActionLabel(hbd.airNumbType);
                        _actLable = m_skLabel;
                    }
                    else
                    {
                        string m_skLabel = NumbType.numbTypeToActionLabel(hbd.numbType);
                        _actLable = m_skLabel;
                    }
                }

            }

            return _actLable;
        }

        /// <summary>
        /// 在半空中被打击 
        /// </summary>
        /// <returns></returns>
        public static string getFallAction()
        {
            string _actLable = ProjectActionLabel.HURT_UP_FALL;

            return _actLable;
        }
    }

}
