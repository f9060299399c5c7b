/*
 * Edits and drives one group of hit boxes within an action. Its data holds attack and hurt flags,
 * a frame window, and cells that each have a position and size. unfold instantiates the
 * grandparent HitBoxController's AttackBox and/or HurtBox prefab for each cell, addBox and
 * removeBox add or drop boxes, and updateList writes the children back into the cells. The
 * expected hierarchy is controller, then one-action object, then this group. At run time Update
 * reads the controller's current action and frame, and when the parent's action matches it picks a
 * collider state from the window and calls an optional callback.
 */
using UnityEngine;
using Client;
using Engine;

namespace SkillSystem {
public class HitBoxGroup : MonoBehaviour {
	public HitBoxGroupInput mhitBoxGroup;
	/// <summary>
	/// Found once in Start. It stays null without a grandparent, and Update then does nothing.
	/// </summary>
	private HitBoxController hitBoxController;
	private HitBoxOneAction hitBoxOneAction;

	public delegate void callback_fn(string str);
	/// <summary>
	/// Receives the action name on each frame in which the parent action matches the current
	/// action.
	/// </summary>
	private callback_fn fn = null;
	public void setFn(callback_fn _fn) {
		fn = _fn;
	}
	
	private void Start() {
		// Both references are set only when a parent and a grandparent exist. They are looked up
		// once, so reparenting later is not picked up.
		if(this.gameObject.transform.parent)
		if(this.gameObject.transform.parent.parent){
			hitBoxOneAction=this.gameObject.transform.parent.gameObject.GetComponent<HitBoxOneAction> ();
			hitBoxController =this.gameObject.transform.parent.parent.gameObject.GetComponent<HitBoxController> ();
		}
	}

	private bool m_isShowActionGameObjectview = true;
	public bool IsShowActionPanObj {
		set {
			// Assigning the current value returns early, so renderers are touched only on a
			// change.
			if( m_isShowActionGameObjectview == value ) return;
			m_isShowActionGameObjectview = value;
			ShowOrHideChild(m_isShowActionGameObjectview);
		}
		
		get { return m_isShowActionGameObjectview; }
	}

	/// <summary>
	/// 执行隐藏或显示
	/// </summary>
	/// <param name="pIsShow">成立则执行显示,否则为隐藏</param>
	void ShowOrHideChild( bool pIsShow ) {
		// Toggles only the MeshRenderers of direct children. Colliders and GameObjects stay
		// active.
		for( int i = 0; i < this.transform.childCount; i++ ) {
			MeshRenderer mr = transform.GetChild(i).GetComponent<MeshRenderer>();
			if( mr != null ) {
				mr.enabled = pIsShow;
			}
		}
	}

	
	public void unfold(){
		cleanAllChild();
		// Both prefabs are read from the grandparent on each call. If either is null, no boxes are
		// built, even for a group that needs only one type, and the group is left empty after
		// cleanAllChild.
		var g1 = this.transform.parent.parent.gameObject.GetComponent<HitBoxController>().AttackBox;
		var g2 = this.transform.parent.parent.gameObject.GetComponent<HitBoxController>().HurtBox;
		if(g1!= null && g2!=null){
			for(int i=0;i<mhitBoxGroup.hitBoxCellInputList.Count;i++){
				HitBoxCellInput cellData = mhitBoxGroup.hitBoxCellInputList[i];
				// A group flagged for both types gets an attack box then a hurt box per cell, so
				// its children alternate. updateList and removeBox rely on this pairing.
				if(mhitBoxGroup.isAttackbox){
					var go = GameObject.Instantiate(g1) as GameObject;
					go.transform.parent =this.transform;
					go.transform.localPosition = cellData.localPosition;
					go.transform.localScale = cellData.boxColliderSize;
					// World rotation, not local rotation, is reset to identity.
					go.transform.rotation = Quaternion.identity;
				}
				if(mhitBoxGroup.isHurtbox){
					var go2 = GameObject.Instantiate(g2) as GameObject;
					go2.transform.parent =this.transform;
					go2.transform.localPosition = cellData.localPosition;
					go2.transform.localScale = cellData.boxColliderSize;
					go2.transform.rotation = Quaternion.identity;
				}
			}
		}
	}
	//删除最后一个节点
	public void removeBox() {
		if(this.transform.childCount > 0) {
			GameObject.DestroyImmediate(this.transform.GetChild(this.transform.childCount - 1).gameObject);
			// A group with both box types drops the whole attack/hurt pair.
			if (mhitBoxGroup.isAttackbox && mhitBoxGroup.isHurtbox && this.transform.childCount > 0)
				GameObject.DestroyImmediate(this.transform.GetChild(this.transform.childCount - 1).gameObject);
			// Cells are rebuilt so the data matches the boxes that remain.
			updateList();

		}
	}
	/// <summary>
	/// Rebuilds the stored cells from the current children. A group with both box types gets one
	/// cell for each attack/hurt pair.
	/// </summary>
	public void updateList() {
		mhitBoxGroup.hitBoxCellInputList.Clear();
		// A group with both types reads every other child. For example, 6 children give cells from
		// children 0, 2 and 4, the attack box of each pair. Each cell takes its child's local
		// scale as size and local position as position.
		int step = (mhitBoxGroup.isAttackbox && mhitBoxGroup.isHurtbox) ? 2 : 1;
		for(int i=0;i<this.transform.childCount;i+=step)
		{
			Client.HitBoxCellInput hitBoxCellData = new Client.HitBoxCellInput();
			GameObject go = this.transform.GetChild(i).gameObject;
			hitBoxCellData.boxColliderSize =  go.transform.localScale;
			hitBoxCellData.localPosition =  go.transform.localPosition;
			mhitBoxGroup.hitBoxCellInputList.Add(hitBoxCellData);
		}
	}

	public void addBox(Client.HitBoxCellInput cellData = null){
		// The offset grows with the child count: with 2 children the new box sits at local (0, 1,
		// 1). The cell list is not changed here, so updateList must run to store the new box.
		var offestitions=new Vector3(0,(float)this.transform.childCount*0.5f, (float)this.transform.childCount*0.5f);
		Vector3 localscale = Vector3.one;
		Quaternion rot = new Quaternion();
		var g1 = this.transform.parent.parent.gameObject.GetComponent<HitBoxController>().AttackBox;
		var g2 = this.transform.parent.parent.gameObject.GetComponent<HitBoxController>().HurtBox;
		if(g1!= null && g2!=null){
			if(mhitBoxGroup.isAttackbox){
				var go = GameObject.Instantiate(g1) as GameObject;
				go.transform.parent =this.transform;
				go.transform.localPosition = offestitions;
				go.transform.localScale = localscale;
				go.transform.rotation = rot;
			}
			if(mhitBoxGroup.isHurtbox){
				var go2 = GameObject.Instantiate(g2) as GameObject;
				go2.transform.parent =this.transform;
				go2.transform.localPosition = offestitions;
				go2.transform.localScale = localscale;
				go2.transform.rotation = rot;
			}
		}
	}

	

	public void cleanAllChild() {
		// Children are collected before destroying, because DestroyImmediate changes the indices.
		GameObject[] goarray = new GameObject[this.transform.childCount];
		for(int i = 0; i < this.transform.childCount; i++) {
			goarray[i] = this.transform.GetChild(i).gameObject;
		}
		for(int i = 0; i < goarray.Length; i++) {
			GameObject.DestroyImmediate(goarray[i]);
		}

	}

	void Update() {
		// Needs the controller's mObjView and skill part whenever the controller was found.
		if(hitBoxController == null ||
		 hitBoxController.mObjView.getSkillPart().currentSkillAction()==null){
			return;
		}else {
			
			var skillpart = hitBoxController.mObjView.getSkillPart();
				var skillaction = skillpart.currentSkillAction();
			camplyteBoxCollide(skillaction.actionLabel);
		}
	}

	private void camplyteBoxCollide(string pActionName){
		var nowActionName = pActionName;

		// Requires a parent and a matching action name; otherwise false is passed. The window
		// includes both ends, so min 4 and max 9 give true for frames 4 through 9.
		if( this.transform.parent!=null && hitBoxOneAction.mData.actionName == nowActionName){
			if(hitBoxController.nowClipFrames >= mhitBoxGroup.minActionTime
			    && hitBoxController.nowClipFrames <= mhitBoxGroup.maxActionTime){
				setCollider(true);
			}else{
				setCollider(false);	
			}
			if(null!=fn)
			{
				fn(nowActionName);
			}

		}else{
			setCollider(false);	
		}
	}

	private void setCollider(bool v) {
	}
}
}
