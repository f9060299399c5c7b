/*
 * Preview for placing summoned soldiers. CreatSoldier spawns charNum copies of a configured
 * character with beGod called and colliders off. Each frame, update moves them through their
 * CharacterControllers to offsets around the owner, rotated by the camera's yaw. showEffect loads
 * effect names and the range distance from CfgData for cardLevelID, then creates the range
 * markers: a normal and a failure variant, swapped by the base isOutSide flag. Callers set charId,
 * charNum, scaleXy and localXyList before update positions anything. Release removes the soldiers
 * and the range markers, then calls the base Release.
 */
using System.Collections.Generic;
using Client;
using Engine;
using Engine.Utility;
using SkillSystem;
using UnityEngine;

namespace CharacterSystem
{
    public class ShowSoldier : ShowSkillBase
    {
        private ICamera _cam;

        private IEffectRenderObj efRange;
        private IEffectRenderObj efRangeFailed;

        private int cardLevelID;


        public int charId;
        /// <summary>
        /// Null until CreatSoldier runs; update and Release both check for null.
        /// </summary>
        public IObjView[] charGroupView;
        public IObjView Cchar;
        public int charNum = 1;

        /// <summary>
        /// Parallel to charGroupView by index; holds null for a soldier with no
        /// CharacterController.
        /// </summary>
        private List<CharacterController> charCtlList = new List<CharacterController>();

        /// <summary>
        /// One offset per soldier in the camera-rotated ground plane (x to world X, y to world Z);
        /// it needs at least charGroupView.Length entries.
        /// </summary>
        public List<Vector2> localXyList = new List<Vector2>();


        public Color originColor;
        public Color darkColor = new Color(0.23529412f, 0.23529412f, 0.23529412f, 1f);


        /// <summary>
        /// Scaled by soldierRangeDic to give the group center. For example, (0,1) with range 5 puts
        /// the center 5 units along the camera-rotated Z axis.
        /// </summary>
        public Vector2 scaleXy = Vector2.zero;


        /// <summary>
        /// Defaults only; showEffect overwrites these four names from the config row.
        /// </summary>
        private string soldierRangeDicEf = "XuanZe01";
        private string soldierRangeDicEf_fail = "XuanZe03";

        private string soldierRangeEf = "XuanZe02";
        private string soldierRangeEf_fail = "XuanZe04";


        public float soldierRangeDic = 5f;


        public Vector3 targetPoint = Vector3.zero;

        public ShowSoldier(IObjView obj, ICamera cam,int _cardLevelID)
            : base(obj, null)
        {
            cardLevelID = _cardLevelID;
            _cam = cam;
         }

        public override void update()
        {
            if (obj.getEntity() == null)
            {
                Release();
                return;
            }

            if (charGroupView != null)
            {
                // Only the camera's yaw is used, so the formation turns with the camera around the
                // vertical axis.
                var angle = _cam.GetNode().GetLocalRotate().eulerAngles.y;
                var point = Vector3.zero;

                var xy = scaleXy*soldierRangeDic;

                for (var i = 0; i < charGroupView.Length; i++)
                {
                    var local = localXyList[i];

                    // Example: scaleXy (0,1), range 5 and local (1,0) give (1,0,5); a yaw of 90
                    // turns that into (5,0,-1), which is then added to the owner position.
                    point.x = xy.x + local.x;
                    point.y = 0f;
                    point.z = xy.y + local.y;

                    var dirPoint = Quaternion.AngleAxis(angle, Vector3.up)*point;
                    point = dirPoint + obj.getEntity().GetPos();

                    // Soldiers are moved through their CharacterController by the delta to the
                    // target, not teleported. Index i assumes charCtlList lines up with
                    // charGroupView; a soldier without a controller holds a null entry.
                    if (charCtlList[i] != null) charCtlList[i].Move(point - charGroupView[i].getEntity().GetPos());
                }

                // Group center without per-soldier offsets, where the range marker is placed.
                var defPoint = new Vector3(xy.x, 0f, xy.y);
                var newdefPoint = Quaternion.AngleAxis(angle, Vector3.up)*defPoint;
                defPoint = newdefPoint + obj.getEntity().GetPos();


                // Visibility is swapped only when the wrong variant is showing; then the marker
                // for the current case is moved to the center.
                if (isOutSide)
                {
                    if (efRange != null && efRange.GetNode().GetTransForm().gameObject.activeSelf)
                    {
                        efRange.GetNode().GetTransForm().gameObject.SetActive(false);
                        efRangeFailed.GetNode().GetTransForm().gameObject.SetActive(true);
                    }

                    efRangeFailed.GetNode().SetWorldPosition(defPoint);
                }
                else
                {
                    if (efRangeFailed != null && efRangeFailed.GetNode().GetTransForm().gameObject.activeSelf)
                    {
                        if (efRange != null) efRange.GetNode().GetTransForm().gameObject.SetActive(true);
                        efRangeFailed.GetNode().GetTransForm().gameObject.SetActive(false);
                    }

                    if (efRange != null) efRange.GetNode().SetWorldPosition(defPoint);
                }
            }

            // Base update runs after the soldiers and markers have moved.
            base.update();
        }

        public override void showEffect()
        {
            // The config row is looked up by cardLevelID before any effect is created, so the
            // names and range used come from config.
            soldierRangeDicEf = CfgData.charModel[cardLevelID].SumDicRangeEf;
            soldierRangeEf = CfgData.charModel[cardLevelID].SumRangeEf;

            soldierRangeDicEf_fail = CfgData.charModel[cardLevelID].SumDicRangeEf_Fail;
            soldierRangeEf_fail = CfgData.charModel[cardLevelID].SumRangeEf_Fail;

            soldierRangeDic = CfgData.charModel[cardLevelID].SumDicRange;

            // Range markers are created first; the background effect created next is parented to
            // the owner and follows it, while range markers stay unparented and are moved in world
            // space.
            showSoldierEffect();
            showEffectFailed();

            var value = "";
            efBg = renderSys.CreateEffectRenderObj(ref soldierRangeDicEf, ref value);

            efBg.autoDestroy = false;
            efBg.GetNode().SetScale(Vector3.one);
            efBg.GetNode().GetTransForm().parent = obj.getEntity().GetTransForm();
            efBg.GetNode().SetLocalPosition(Vector3.zero);
        }

        private void showSoldierEffect()
        {
            var value = "";

            // An empty effect name logs an error and leaves efRange null; update and Release allow
            // for that.
            if (soldierRangeEf == "")
            {
                DeBugLogger.LogError("chk XLS SKILL ShowSoldier soldierRangeEf is null" +
                                     " charID:" + obj.charData.CharId + "name:" +
                                     obj.charData.modelName + " cardLevelID:" + cardLevelID);
                return;
            }
            efRange = renderSys.CreateEffectRenderObj(ref soldierRangeEf, ref value);
            efRange.autoDestroy = false;
            efRange.GetNode().SetScale(Vector3.one);
            efRange.GetNode().SetLocalPosition(Vector3.zero);
        }


        /// <summary>
        /// Creates the failure range marker, then a hidden failure background parented to the
        /// owner, which is stored in the base efBgFail.
        /// </summary>
        private void showEffectFailed()
        {
            showSoldierEffectFailed();

            var value = "";

            var ef = renderSys.CreateEffectRenderObj(ref soldierRangeDicEf_fail, ref value);
            ef.autoDestroy = false;
            ef.GetNode().SetScale(Vector3.one);
            ef.GetNode().GetTransForm().parent = obj.getEntity().GetTransForm();
            ef.GetNode().SetLocalPosition(Vector3.zero);
            ef.GetNode().GetTransForm().gameObject.SetActive(false);

            efBgFail = ef;
        }

        /// <summary>
        /// The failure range marker starts hidden until update finds the preview outside.
        /// </summary>
        private void showSoldierEffectFailed()
        {
            var value = "";

            var ef = renderSys.CreateEffectRenderObj(ref soldierRangeEf_fail, ref value);
            ef.autoDestroy = false;
            ef.GetNode().SetScale(Vector3.one);
            ef.GetNode().SetLocalPosition(Vector3.zero);

            ef.GetNode().GetTransForm().gameObject.SetActive(false);

            efRangeFailed = ef;
        }

        /// <summary>
        /// Needs charId and charNum set first. Every soldier starts at the owner's position, and
        /// update then moves it out to its slot.
        /// </summary>
        public void CreatSoldier()
        {
            charGroupView = new IObjView[charNum];

            for (var i = 0; i < charNum; i++)
            {
                // changeColor is passed as a callback; a random value from MyMath.random(1000,
                // 50000) is passed as the fourth argument.
                var charView = CharacterSystem.ClientGlobal().GetCharacterSystem().CreateCharacterByCFGData(charId,
                    CtrlType.CtrlType_None, false, MyMath.random(1000, 50000), changeColor, obj.camp);
                charView.getSkillPart().doActionSkillByLabel(ProjectActionLabel.STAND, 0, true);
                charView.getEntity().SetShadowHeight(GlobalData.mapHeight);
                var ctrol = charView.getEntity().GetTransForm().GetComponent<CharacterController>();

                charView.camp = obj.camp;
                charView.getSkillPart().initSkillCDandCombo();
                charView.beGod();
                charView.getEntity().OpenOrcloseCollider(false);

                if (ctrol != null)
                {
                    ctrol.enabled = true;
                }
                // The controller is added even when null, so indexes stay aligned with
                // charGroupView.
                charCtlList.Add(ctrol);
                var layerName = "";
                // Layer depends on whether the soldier's camp matches CharacterSystem.myCamp.
                if (charView.camp == CharacterSystem.myCamp)
                    layerName = "ShowSoldierBlue";
                else
                    layerName = "ShowSoldierRed";

                GameTools.changeLayer(charView.getEntity().GetTransForm().gameObject, layerName);

                charView.getEntity().OnMessage(EntityMessage.EntityCommand_SetAngle,
                    GlobalData.byCampBrithAngle(obj.camp));

                charGroupView[i] = charView;
                charGroupView[i].getEntity().GetNode().SetWorldPosition(obj.getEntity().GetPos());
            }
        }

        /// <summary>
        /// Callback for CreateCharacterByCFGData; it looks up the entity by the id it receives.
        /// </summary>
        private void changeColor(uint uObjID)
        {
            var _IEntity = CharacterSystem.ClientGlobal().GetEntitySystem().GetEntityById((int) uObjID);
            if (_IEntity != null)
            {
            }
        }

        /// <summary>
        /// Also called from update once the owner entity is gone. Soldiers are removed first. The
        /// render system is fetched if none is set, then the range markers are removed. efBg and
        /// efBgFail are not removed here; base.Release runs last.
        /// </summary>
        public override void Release()
        {
            if (charGroupView != null)
            {
                for (var i = 0; i < charGroupView.Length; i++)
                    CharacterSystem.ClientGlobal().GetCharacterSystem().RemoveCharacter(charGroupView[i]);
                charGroupView = null;
            }

            if (renderSys == null)
                renderSys = RareEngine.Instance().GetRenderSystem();


            if (efRange != null)
            {
                renderSys.RemoveEffectRenderObj(efRange);
                efRange = null;
            }

            if (efRangeFailed != null)
            {
                renderSys.RemoveEffectRenderObj(efRangeFailed);
                efRangeFailed = null;
            }
            if (charCtlList != null)
            {
                charCtlList.Clear();
                charCtlList = null;
            }
            base.Release();
        }
    }
}
