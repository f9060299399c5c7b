/*
 * Turns key messages into combo input strings and maps recognised combos to skill actions for one
 * character. Key codes are translated through a label table built from GlobalData and passed to a
 * ComboInput, which is registered with this controller through reserveCombo and stepped on each
 * Update. receivedCombo takes a combo string. It first lets the current SkillAction's combo
 * responds handle the combo inside their frame windows. Only if none matches does it search the
 * table filled by initCombo, pick a ground or air action label, and start that action if its
 * cancel priority beats the current action's limit. Synced characters send skill use as a
 * Syn_Skill event instead of using the skill locally.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Client;
using Engine;
using Engine.Utility;
namespace SkillSystem {
	/***
	 ****************COMBO控制器**************
	*/
	public class ComboController : Controller, IComboInput {
		/// <summary>
		/// Combo recognizer that receives key labels. It is created in the constructor and nulled
		/// by Release, so methods that use it must not be called after Release.
		/// </summary>
		protected ComboInput _ci;
		/// <summary>
		/// Maps KeyCode to label. judgeKey drops any key that is not in this table, while
		/// resiveInput indexes the table directly and expects the key to be present.
		/// </summary>
		private Dictionary<KeyCode, string> _codeMap = new Dictionary<KeyCode, string>();
		/// <summary>
		/// When false, judgeKey drops key messages before they reach _ci. resiveInput does not
		/// check it.
		/// </summary>
		public bool isOpen = true;
		private bool _isDown = false;
		/// <summary>
		/// Combos kept in insertion order. receivedCombo scans front to back and every matching
		/// path breaks, so only the first entry with a given comboType is ever used.
		/// </summary>
		protected List <Combo> _comboList = new List<Combo>();
		//同步的时候  防止多次调用
		public bool synUseIngSkill=false;
		/// <summary>
		/// True only while runActFunctions is executing a command list.
		/// </summary>
		public bool synComboSkill = false;
		/// <summary>
		///构造函数
		/// </summary>
		public ComboController( int iD, SkillPart sk) : base(iD,sk) {
			_type = CtrlType.COMBO;
			// The label table must exist before any key message arrives. initCombo runs last
			// because it reads skPart, which the base constructor receives.
			setKeyLabel();
			_ci = new ComboInput(true);
			// Registers this controller with the recognizer and clears its key state before any
			// combo is added.
			_ci.reserveCombo(this);
			_ci.resetKey();
			initCombo();
		}

		/// <summary>
		/// combo模式下, 键信息转变
		/// </summary>
		public void setKeyLabel() {
			// Pairs keyCodeList and keyLabelList by index, so the two lists must line up. A
			// repeated key code keeps the last label.
			for(int i=0;i<GlobalData.keyCodeList.Count;i++){
				_codeMap[GlobalData.keyCodeList[i]] = GlobalData.keyLabelList[i];
			}
		}

		//消息处理
		public override void OnMessage(MessageCode code, object param1 = null, object param2 = null , object param3 = null){
			// Only the three key messages are translated. Every message, translated or not, still
			// goes to the base handler with the original params.
			switch(code){
				case MessageCode.KEY_DOWN:
				case MessageCode.KEY_UP:
				case MessageCode.KEY_JUMP:
				// For these codes param1 must be a boxed KeyCode, or the cast throws.
				KeyCode type = (KeyCode)param1;
				judgeKey(ref code, ref type);
				break;
			}
			base.OnMessage(code, param1, param2, param3);
		}
		/// <summary>
		/// combo模式无视角色类型
		/// </summary>
		/// <param name="code"></param>
		/// <param name="keycode"></param>
		private void judgeKey(ref MessageCode code, ref KeyCode keycode) {
			if(!isOpen) return;
			if(!_codeMap.ContainsKey(keycode)) return;
			// KEY_DOWN and KEY_JUMP both count as pressed, and KEY_UP counts as released.
			_isDown = false;
			if(code == MessageCode.KEY_DOWN) {
				_isDown = true;
			}
			if(code == MessageCode.KEY_JUMP) {
				_isDown = true;
			}
			if(code == MessageCode.KEY_UP) {
				_isDown = false;
			}
			_ci.setKeyDown( _codeMap[keycode], _isDown);
		}

		/// <summary>
		/// Feeds a key state straight to the recognizer, skipping the isOpen check and the
		/// membership check that judgeKey applies.
		/// </summary>
		public void resiveInput(bool isDown, KeyCode keycode) {
			this._ci.setKeyDown(_codeMap[keycode], isDown);
		}

		public override void Update(float dt) {
			this._ci.update();
			base.Update(dt);
		}

		/***
		 * 技能链值处理链表
		 * */
		public void addCombo(Combo combo, int priority, int extendFrame = 0) {

			// The recognizer gets only the type, priority and extendFrame. The Combo with its
			// action labels is kept in _comboList for receivedCombo.
			this._ci.addCombo(combo.comboType, priority, extendFrame);
			this._comboList.Add(combo);
		}
		public void reDirection() {
			// Sends a release for W, S, A and D, clearing held direction keys in the recognizer.
			// Each of these keys must be in _codeMap.
			this.resiveInput(false, KeyCode.W);
			this.resiveInput(false, KeyCode.S);
			this.resiveInput(false, KeyCode.A);
			this.resiveInput(false, KeyCode.D);
		}

		/// <summary>
		/// //装载技能链
		/// </summary>
		public void initCombo() {
			// Both the recognizer's combos and the local list are cleared first, so calling this
			// again rebuilds the table instead of appending duplicates.
			_ci.resetComboList();
			_comboList.Clear();
			var weaponState = skPart.obj.charData.weaponState;
			if(skPart.obj.charData.charType != CharacterType.ROLE && skPart.obj.charData.charType != CharacterType.ZANSHI) {
				weaponState = "";
			}
			
			// Added for every character type. The priorities passed to the recognizer are 350 for
			// attack, 250 for the two skills, 500 for taps, 501 for holds and 502 for releases.
			addCombo(new Combo("", DefaultComboType.A, skPart.obj.charData.weaponState +ProjectActionLabel.ATTACK_01, skPart.obj.charData.weaponState + ProjectActionLabel.AirATTACK_01), 350);
            addCombo(new Combo("", DefaultComboType.Y_UP, skPart.obj.charData.weaponState +  ProjectActionLabel.SKILL_01), 250);
			addCombo(new Combo("", DefaultComboType.U_UP, skPart.obj.charData.weaponState + ProjectActionLabel.SKILL_02), 250);
				addCombo(new Combo("", DefaultComboType.UP), 500);
				addCombo(new Combo("", DefaultComboType.DOWN), 500);
				addCombo(new Combo("", DefaultComboType.LEFT), 500);
				addCombo(new Combo("", DefaultComboType.RIGHT), 500);
				// Hold combos map to RUN, which receivedCombo starts from the pool with no
				// cooldown or skill-data check.
				addCombo(new Combo("", DefaultComboType.UP_HOLD, ProjectActionLabel.RUN), 501);
				addCombo(new Combo("", DefaultComboType.DOWN_HOLD, ProjectActionLabel.RUN), 501);
				addCombo(new Combo("", DefaultComboType.LEFT_HOLD, ProjectActionLabel.RUN), 501);
				addCombo(new Combo("", DefaultComboType.RIGHT_HOLD, ProjectActionLabel.RUN), 501);
				addCombo(new Combo("", DefaultComboType.UP_UP), 502);
				addCombo(new Combo("", DefaultComboType.DOWN_UP), 502);
				addCombo(new Combo("", DefaultComboType.LEFT_UP), 502);
				addCombo(new Combo("", DefaultComboType.RIGHT_UP), 502);

			// Weapon switch, jump, held attack and dash combos exist only for ROLE characters. The
			// switch label is computed once here, so it is fixed until initCombo runs again.
			if(skPart.obj.charData.charType == CharacterType.ROLE) {
				addCombo(new Combo("", DefaultComboType.K ,getNextState() + ProjectActionLabel.Change ), 240);
				addCombo(new Combo("", DefaultComboType.JUMP, ProjectActionLabel.JUMP ), 300);
				addCombo(new Combo("", DefaultComboType.KeyHOld_A,skPart.obj.charData.weaponState + ProjectActionLabel.ATTACK_01,
					skPart.obj.charData.weaponState + ProjectActionLabel.AirATTACK_01), 280);
				addCombo(new Combo("", DefaultComboType.DASH,  ProjectActionLabel.ROLL), 300);
			}
		}
		/// <summary>
		/// Scratch index that getNextState overwrites on every call.
		/// </summary>
		int indexWeaponList =0;
		string getNextState() {
			if(skPart.obj.charData.weaponList.Count > 1) {
				// Steps from the current weapon to the next one and wraps. With 3 weapons and the
				// current one at index 2, the index becomes 3, wraps to 0, and the result is "0" +
				// the int value of weaponList[0] + "_". If weaponType is not in the list, IndexOf
				// gives -1 and the first weapon is chosen.
				indexWeaponList = skPart.obj.charData.weaponList.IndexOf(skPart.obj.charData.weaponType);
				indexWeaponList++;
				if(indexWeaponList >= skPart.obj.charData.weaponList.Count) {
					indexWeaponList = 0;
				}
				return "0"+((int)(skPart.obj.charData.weaponList[indexWeaponList]))+"_";
			} else {
				// With one weapon or none, the current weaponState is returned unchanged.
				return skPart.obj.charData.weaponState;
			}
		}
		/// <summary>
		/// 接受来自combo
		/// </summary>
		/// <param name="combo">组合键</param>
		public void receivedCombo(string combo) {
			// Combos are ignored while the character is attacking, jumping, stunned or swooning,
			// or when the entity has no transform.
			if( skPart.obj.GetCurStateID() == CharacterState.ATK ) {
				return;
			}
			if( skPart.obj.GetCurStateID() == CharacterState.JUMP ) {
				return;
			}
			if(skPart.obj.GetCurStateID() == CharacterState.Stunned) {
				return;
			}
			if(null!= skPart.obj.charData && skPart.obj.charData.isSwoon) {
				return;
			}
			var trans = skPart.obj.getEntity().GetTransForm();
			if(trans==null)
			{
				return ;
			}
			SkillAction action = skPart.currentSkillAction() as SkillAction;
			for( int i = 0; i < action.attentionComboResponds.Count; i++ ) {
				ComboRespond respond = action.attentionComboResponds[i];
				float curActionFrame = skPart.currentActionFrames();
				// Responds of the current action come first. A respond's window includes both
				// ends, so min 5 and max 10 accept frame 10. The first respond that is in its
				// window and matches the combo decides the outcome and ends the call.
				if(curActionFrame < respond.enableMinFrame|| respond.enableMaxFrame < curActionFrame) {
					continue;
				}

					if( combo == respond.combo ) {
						bool isCancel = true;
						// Every condition must pass, and the loop stops at the first failure. With
						// no conditions isCancel stays true, so the success functions run.
						for( int ii = 0; ii < respond.conditions.Count; ii++ ) {
							ComboCondition condition = respond.conditions[ii];
							isCancel = condition.judge(skPart.obj);
							if(isCancel == false) {
								break;
							}
						}
						if( isCancel == true) {
							runActFunctions(respond.successActFunctions);
						}
						else {
							runActFunctions(respond.failActFunctions);
						}
						return;
					}
				
			}
			// A negative cancelPriorityLimit stops any action from the combo table from replacing
			// the current one.
			if (action.cancelPriorityLimit < 0) {
				return;
			}

			if(_comboList==null)
			{
				return;
			}
			for(int i=0;i<_comboList.Count;i++){
				Combo comboKey = _comboList[i];
				string actLabl;
				if(combo == comboKey.comboType){
					// The label is chosen by whether the character is in the air. A null label
					// ends the search.
					if(!skPart.obj.isAir()){
						actLabl = comboKey.linkActionLabelOnGround;
					} else{
						actLabl = comboKey.linkActionLabelInAir;
					}
					if(actLabl==null){
						break;
					}
					// RUN and JUMP skip cooldown and skill data and clear targetPoint first. The
					// pooled action starts only if its cancelPriority is strictly greater than the
					// limit, so limit 300 with priority 300 releases it back to the pool.
					if(actLabl == ProjectActionLabel.RUN ||actLabl == ProjectActionLabel.JUMP){
						skPart.obj.targetPoint = Vector3.zero;
						ISkillAction tempAction = skPart.getActionFromPool(actLabl);
						if(tempAction != null){
							if(tempAction.cancelPriority > action.cancelPriorityLimit){
								skPart.doActionSkill(tempAction,0,true);
							} else {
								tempAction.Release();
							}
						}
						

						break;
					}
					// With NoUseExcelData set, actions run straight from the pool. Non-roll
					// actions first pick a target within distance 5 across 180 degrees, then store
					// the entity's yaw in skillDir after starting.
					if(GlobalData.NoUseExcelData ) {
						ISkillAction tempAction = skPart.getActionFromPool(actLabl);
						if(tempAction != null){
							if(tempAction.cancelPriority > action.cancelPriorityLimit){
								if(actLabl == ProjectActionLabel.ROLL) {
									skPart.doActionSkill(tempAction,0,true);
								}else {
									getOneTarget(5, true, 180);
									skPart.doActionSkill(tempAction,0,true);
									skPart.skillDir = skPart.obj.getEntity().GetRotate().y;
									skPart.obj.targetPoint = Vector3.zero;
								}
							} else {
								tempAction.Release();
							}
						}
						break;
					} else {
					//判断技能是否在cd  在cd则不摆动
					if(skPart.chkSkillisCding(actLabl)) {
						break;
					}else {
						// Here the pooled action is used only for the priority test and is
						// released at once. The skill itself is then started by its label.
						ISkillAction tempAction = skPart.getActionFromPool(actLabl);
						if(tempAction != null){
							if(tempAction.cancelPriority > action.cancelPriorityLimit){
								tempAction.Release();
								 CharacterData chardata = skPart.obj.charData;
								if(chardata.SkillDataDic.ContainsKey(actLabl)) {
									SkillData skdata = chardata.SkillDataDic[actLabl];
									// Turns toward a target within the skill's SkillDistance only
									// for face-to-target skills.
									if(skdata.isFaceToTargetAtk) {
										getOneTarget(skdata.SkillDistance, true, 180);
									}
								} else {
									DeBugLogger.LogError("skPart.obj.charData.SkillDataDic 角色技能id数据不存在角色data中=> " + actLabl);
								}
								// Synced characters go through SynUseSkill instead of using the
								// skill locally.
								if(chardata.Syn) {
									
									SynUseSkill(actLabl);
								} else {
									skPart.skillDir = skPart.obj.getEntity().GetRotate().y;
									skPart.UseSKillByActionLabel(actLabl);
								}

							} else {
								tempAction.Release();
							}
						}
						break;
					}
					}
				}
			}
		}
		//使用技能同步
		public void SynUseSkill(string actionLab) {
			CharacterData chardata = skPart.obj.charData;
			// actionLab must be a key of SkillDataDic, or the indexer throws.
			SkillData skdata = chardata.SkillDataDic[actionLab];
			// Skills flagged isClientSynHitFirst go to synUseClientFirstSkill on every call, with
			// no synUseIngSkill guard.
			if(skdata.isClientSynHitFirst) {
				int pvpid = 0;
				int dir = 0;
				Vector3 skillpoint = Vector3.zero;
				if(skdata.isFaceToTargetAtk) {
					if(null != skPart.obj.target) {
						pvpid = skPart.obj.target.charData.pvpId;
					}
				}
				// Direction defaults to the entity's yaw truncated to int. SkillType 2 uses
				// skillDir instead, and SkillType 3 adds skillTargetPoint. The target's pvpId is
				// sent only for face-to-target skills that have a target; otherwise it is 0.
				dir = (int)skPart.obj.getEntity().GetRotate().y;
				if(skdata.SkillType == 2) {
					dir = (int)skPart.skillDir;
				}
				if(skdata.SkillType == 3) {
					skillpoint = skPart.skillTargetPoint;
				}

				skPart.synUseClientFirstSkill(skdata, pvpid, skillpoint, dir);
				return;
			}
			// After one Syn_Skill event, further calls send nothing until synUseIngSkill is set
			// back to false. This class only ever sets it to true.
			if(!synUseIngSkill) {
				int pvpid = 0;
					int dir = 0;
				Vector3 skillpoint = Vector3.zero;
				if(skdata.isFaceToTargetAtk) {
					if(null != skPart.obj.target) {
						
						pvpid = skPart.obj.target.charData.pvpId;
					}
				}
				dir = (int)skPart.obj.getEntity().GetRotate().y;
				if(skdata.SkillType == 2) {
					dir = (int)skPart.skillDir;
				}
				if(skdata.SkillType == 3) {
					skillpoint = skPart.skillTargetPoint;
				}
				synUseIngSkill = true;
				// Payload order: own pvpId, SkillID, dir, target pvpId, skill point, current
				// position.
				skPart.obj.Gevent.dispatchEvent(new GEvent(CharEvent.Syn_Skill, new object[] {
					chardata.pvpId,
					skdata.SkillID,
					dir,
					pvpid,
					skillpoint,
					skPart.obj.getEntity().GetPos()
			}));
			}

		}

		//绑定目标
		public void getOneTarget(float SkillDistance = 5, bool getNear = false, int angel = 180) {
			IObjView charView = skPart.obj;
			// The character system picks a target within the given distance and angle. Only a ROLE
			// or CLONE that got a target has targetPoint set to the target's position, followed by
			// changeDirByMoveDir.
			SkillSystem.getClientGlobal().GetCharacterSystem().getTarget(charView, SkillDistance, angel,getNear ,false);
			if( charView.target != null ) {
				if( charView.charType == CharacterType.ROLE || charView.charType == CharacterType.CLONE ) {
					charView.targetPoint = charView.target.getEntity().GetPos();
					charView.changeDirByMoveDir();
				}
			}
		}

		/***
		 * 执行技能链函数
		 * */
		private void runActFunctions(List<AFC_Base_Cmd> list) {
			if(null!=list)
			{
				// A null list does nothing, and the flag is raised only around execution.
				synComboSkill = true;
				int i;
				AFC_Base_Cmd func;
				for(i=0;i<list.Count;i++)
				{
					func=list[i];
					func.execute();
					/*执行完删除*/
					if( func.getData().onceEvent ) {
						// Commands marked onceEvent are removed from the respond's own list, so
						// they never run again for that action. i is stepped back so the next
						// command is not skipped: removing index 1 of [a,b,c] moves c to index 1,
						// which the loop then revisits.
						list.RemoveRange(i,1);
						i--;
					}
				}
				synComboSkill = false;
			}

		}

		public bool isDown(string keycode) {
			return this._ci.isDown(keycode);
		}

		/// <summary>
		/// 释放
		/// </summary>
		public override void Release(){
			// Fields are nulled before the base release. Later calls that touch _codeMap or _ci
			// fail, while receivedCombo returns early once it reaches the null _comboList.
			this._codeMap = null;
			this._comboList = null;
			this._ci.dispose();
			this._ci = null;
			base.Release();
		}

	}//cls
}
