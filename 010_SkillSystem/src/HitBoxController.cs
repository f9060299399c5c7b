/*
 * Holds a character's hit-box data for editing: one HitBoxOneActionInput per action in a
 * serialized list. unfold turns each entry into a child HitBoxOneAction, and updateList reads the
 * children back into the list. The current clip name and frame come from the IObjView's skill
 * part, and HitBoxGroup objects below use them to decide their active frames. In debug mode Update
 * rebuilds, each frame, the visible boxes of groups under the child named after the current
 * action. ExecuteInEditMode makes OnEnable and Update also run in the editor.
 */
using UnityEngine;
using System.Collections.Generic;
using Client;

namespace SkillSystem {
[ExecuteInEditMode]
public class HitBoxController : MonoBehaviour {

	public GameObject AttackBox;
	public GameObject HurtBox;
	
	public Client.IObjView mObjView;
	[SerializeField] private List<HitBoxOneActionInput> mhitBoxOneActionInputList = new List<HitBoxOneActionInput>();
	public List<HitBoxOneActionInput> hitBoxOneActionInputList{
		set{
			this.mhitBoxOneActionInputList=value;
		}
		get{
			return this.mhitBoxOneActionInputList;
		}
	}
	
	private void OnEnable() {
		// Unassigned prefabs fall back to Resources assets. If loading gives no GameObject the
		// field stays null, and HitBoxGroup then builds no boxes.
		if(AttackBox == null ) {
			AttackBox = Resources.Load("Red_Cube1") as GameObject;
		}
		if(HurtBox == null) {
			HurtBox = Resources.Load("Green_Cube1") as GameObject;
		}
	}



	[HideInInspector]
	public string bhclName ="";
	[SerializeField][HideInInspector]
	private int pKeyDown = 0;
	public int mKeyDown{
		set{
			this.pKeyDown = value;
		}
		get{
			return this.pKeyDown;			
		}
	}
	[SerializeField][HideInInspector]
	private Texture pTexture;
	public Texture texture{
		set{
			this.pTexture = value;	
		}
		get{
			return this.pTexture;
		}	
	}

	public bool debugMode= false;

	public void Init() {
		cleanAllBoxEnabled();
	}

	public void cleanAllBoxEnabled() {
		// Only direct children are visited, and their colliders are disabled, not removed.
		foreach(Transform tf in gameObject.transform) {
			var boxColl = tf.gameObject.GetComponent<BoxCollider>();
			if(boxColl) {
				boxColl.enabled = false;
			}
		}
	}
	public float nowClipFrames{
		get{
			// With no skill part or no current action, the frame properties return 1 and the name
			// returns "", which makes Update return early. Frames are clamped at 0, so -3 reads as
			// 0.
			if(mObjView.getSkillPart() == null || mObjView.getSkillPart().currentSkillAction() == null) {
				return 1;
			}
			return Mathf.Max(mObjView.getSkillPart().currentActionFrames(), 0);
		}
	}
	public float nowClipMaxFrames {
		get {
			if(mObjView.getSkillPart() == null || mObjView.getSkillPart().currentSkillAction() == null) {
				return 1;
			}
			return Mathf.Max(mObjView.getSkillPart().currentSkillAction().SkillLength, 0);

		}
	}
	public string nowClipName {
		get {
			if(mObjView.getSkillPart() == null || mObjView.getSkillPart().currentSkillAction() == null) {
				return "";
			}
			return mObjView.getSkillPart().currentSkillAction().actionLabel;

		}
	}
	void Update() {
		if(string.IsNullOrEmpty(nowClipName)){
			return;
		}


		if(debugMode) {
			var nowFrame = nowClipFrames;
			var clipTransform = transform.Find(nowClipName);
			if(clipTransform) {
				// First, every group below this object that has children writes its boxes back
				// into its data and destroys them, not only groups of the current clip.
				var goes = this.GetComponentsInChildren<HitBoxGroup>();
				for(int i = 0; i < goes.Length; i++) {
					if(goes[i].transform.childCount > 0) {
						goes[i].updateList();
						goes[i].cleanAllChild();
					}
				}
				for(int i = 0; i < clipTransform.childCount; i++) {
					var go = clipTransform.GetChild(i).gameObject;
					var hitBoxGroup = go.GetComponent<HitBoxGroup>();
					// Then a group of the current clip is unfolded only if it is now empty and its
					// window includes the frame at both ends. For example, window 3..8 at frame 8
					// unfolds.
					if(hitBoxGroup && hitBoxGroup.transform.childCount == 0 && hitBoxGroup.mhitBoxGroup.minActionTime <= nowFrame
					&& hitBoxGroup.mhitBoxGroup.maxActionTime >= nowFrame) {
						hitBoxGroup.unfold();
					}
				}
			}
		}
	}
	
	public void unfold() {
		// Existing children are destroyed first. Each entry then gets a child at identity local
		// transform, named after its actionName, holding the entry as mData and unfolded.
		cleanAllChild();
		for(int i=0;i<mhitBoxOneActionInputList.Count;i++){
			HitBoxOneActionInput one = mhitBoxOneActionInputList[i];
			var go = new GameObject();
			var scri = go.AddComponent<HitBoxOneAction>();
			go.name = one.actionName;
			go.transform.parent =this.gameObject.transform;
			go.transform.localPosition = new Vector3(0,0,0);
			go.transform.localScale = new Vector3(1,1,1);
			go.transform.localRotation= Quaternion.identity;
			scri.mData = one;
			scri.unfold();
		}
	}
	public void addNode(HitBoxOneActionInput ponActionScri) {
		var hp = ponActionScri as Client.HitBoxOneActionInput;
		mhitBoxOneActionInputList.Add(hp);
	}

	public void updateList() {
		// Scripts, including ones on inactive objects, are paired with direct children by index,
		// so each direct child is expected to carry a HitBoxOneAction in the same order.
		var OneActionScriArray = this.GetComponentsInChildren<HitBoxOneAction>(true); 
		mhitBoxOneActionInputList.Clear();
		for(int i=0;i<this.transform.childCount;i++){
			var go = this.transform.GetChild(i).gameObject;
			var OneActionScri = this.transform.GetChild(i).GetComponent<HitBoxOneAction>();
			OneActionScriArray[i].updateList();
			var tmpoaData = OneActionScriArray[i].mData;
			// The child's current name overwrites actionName, so renaming a child in the hierarchy
			// renames its action.
			tmpoaData.actionName = go.name;
			mhitBoxOneActionInputList.Add(tmpoaData);
		}

	}
	
	public void cleanAllChild () {
		var childLength = this.transform.childCount;
		// Children are gathered into an array first, because DestroyImmediate shifts childCount
		// and indices during the loop.
		var goArray = new GameObject[childLength];
		for(int i=0;i<childLength;i++){
			goArray[i] = this.transform.GetChild(i).gameObject;
		}
		for(int i=0;i<goArray.Length;i++){
			GameObject.DestroyImmediate(goArray[i]);	
		}
	}

	//#为ActionEditor复制一份
	public static string CharacterTypeName(string pFileName){
		// Any name containing "mst_" gives "Monster". Everything else gives "Character".
		string typename ="Character";
		if(pFileName.Contains("mst_")){
			typename = "Monster";
		}
		return typename;
	}
}
}
