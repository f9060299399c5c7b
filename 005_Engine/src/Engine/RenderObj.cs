/*
 * Builds one displayable object from a RenderobjDesc. Each described part is loaded as a Model or
 * AniModel, effects and linked render objects are attached, and parts still loading are tracked in
 * m_LoadParts. When the last part finishes, RenderableCompelete merges the other parts' skinned
 * meshes into the "main" part, applies any material values set while loading, fires the create
 * callback and replays the current animation. Each material setter stores its value and a pending
 * flag, so a value set before the main game object exists is applied after loading. Update places
 * effects and links on their locators every frame, and Release hands every owned object back to
 * its manager.
 */
using System.Collections.Generic;
using Engine.Utility;
using UnityEngine;


namespace Engine
{
	class RenderObj : Node, IRenderObj
	{
		/// <summary>
		/// Parts by part name. The "main" entry is special: its game object becomes mainGameObj and
		/// receives the merged mesh in CombineMeshSimple.
		/// </summary>
		protected Dictionary<string, PartObj>		m_dicParts = new Dictionary<string, PartObj>();
		protected Dictionary<string, EffectObj>    m_dicEffects = new Dictionary<string, EffectObj>();
		/// <summary>
		/// Linked render objects keyed by the ID that AddLinkObj returns.
		/// </summary>
		protected Dictionary<int, LinkObj>			m_dicLinkObj = new Dictionary<int, LinkObj>();
		/// <summary>
		/// Bones by bone name, checked by GetLocatorTransform before it searches the node's
		/// children for the bone.
		/// </summary>
		protected Dictionary<string, Bone>			m_dicBone = new Dictionary<string,Bone>();
		/// <summary>
		/// Parts still waiting to load. Each completion or skip removes one entry, and removing the
		/// last one triggers the finishing steps in RenderableCompelete.
		/// </summary>
		protected Dictionary<string, LoadPart>		m_LoadParts = new Dictionary<string, LoadPart>();
		protected RenderobjDesc						m_ObjDesc = null;
		protected AnimationController				m_AniCtrl = new AnimationController();
		protected TaskPriority						m_ePriority = TaskPriority.TaskPriority_Normal;
		/// <summary>
		/// Called with m_uID once every part is done. It is called from CreateEffects instead when
		/// the description has no parts.
		/// </summary>
		protected OnCreateRenderObj					m_CreateEvent = null;
		uint m_uID = 0;
		/// <summary>
		/// Null until the "main" part's game object is available. Every material setter treats null
		/// as "not ready yet" and leaves its pending flag set.
		/// </summary>
		GameObject mainGameObj;

		public RenderObj(uint uID)
		{
			m_uID = uID;
		}

		/// <summary>
		/// Returns null until the main part has loaded or CombineMesh has run.
		/// </summary>
		public GameObject GetMainGameObj()
		{
			if (mainGameObj == null) {
				return null;
			}
			else {
				return mainGameObj;
			}
		}
		float dissolveAmount;

		/// <summary>
		/// Returns at once when the node is gone. Linked objects go back to RenderObjManager,
		/// effects to EffectRenderObjManager, and parts to RenderableManager. Each collection is
		/// cleared and set to null, so the object must not be updated or changed after this call.
		/// </summary>
		public void Release()
		{
			if (m_Node == null)
				return;
			if (m_AniCtrl != null)
			{
				m_AniCtrl.Clear();
			}
			m_ObjDesc = null;
			m_CreateEvent = null;
			mainGameObj = null;
			var liter = m_dicLinkObj.GetEnumerator();
			LinkObj link;
			while (liter.MoveNext())
			{
				link = liter.Current.Value;
				if (link.m_RenderObj != null)
				{
					RenderObjManager.Instance().RemoveRenderobj(link.m_RenderObj);
				}
			}
			m_dicLinkObj.Clear();
			m_dicLinkObj = null;

			var it = m_dicBone.GetEnumerator();
			Bone bb;
			while (it.MoveNext())
			{
				bb = it.Current.Value;
				if (bb.bone != null)
				{
					bb.bone = null;
				}
			}
			m_dicBone.Clear();
			m_dicBone = null;
			m_LoadParts.Clear();
			m_LoadParts = null;

			var dicEfecit = m_dicEffects.GetEnumerator();
			EffectObj effObj;
			while (dicEfecit.MoveNext())
			{
				effObj = dicEfecit.Current.Value;
				if(effObj.m_Effect != null)
				{
					// 移除特效对象
					EffectRenderObjManager.Instance().RemoveRenderobj(effObj.m_Effect, true);
					effObj.m_Effect = null;
				}
			}
			m_dicEffects.Clear();
			m_dicEffects = null;

			var itt = m_dicParts.GetEnumerator();
			PartObj pp;
			while (itt.MoveNext())
			{
				pp = itt.Current.Value;
				if (pp != null && pp.m_PartObj != null)
				{
					// Chooses the RenderableManager removal that matches the part's renderable
					// type. A part of any other type is only dropped from the dictionary.
					switch(pp.m_PartObj.GetRenderableType())
					{
					case ERenderableType.ERenderableType_Effect:
						{
							RenderableManager.Instance().RemoveEffect(pp.m_PartObj.GetID());
						}
						break;
					case ERenderableType.ERenderableType_Model:
						{
							RenderableManager.Instance().RemoveModel(pp.m_PartObj.GetID());
						}
						break;
					case ERenderableType.ERenderableType_AniModel:
						{
							RenderableManager.Instance().RemoveAniModel(pp.m_PartObj.GetID());
						}
						break;
					default:
						break;
					}
				}
			}
			m_dicParts.Clear();
			m_dicParts = null;
			dead();
		}
		public uint GetID()
		{
			return m_uID;
		}
		public Node GetNode()
		{
			return this;
		}
		/// <summary>
		/// Advances the animation first. It then moves every effect and every linked object onto
		/// its locator through GetLocatorTransform. Linked objects also get their own Update, so
		/// links of links are advanced along the chain.
		/// </summary>
		public void Update(float dt)
		{
			if(m_AniCtrl != null)
			{
				m_AniCtrl.Update(dt);
			}
			var it = m_dicEffects.GetEnumerator();
			EffectObj effObj;
			Transform trans;
			while(it.MoveNext())
			{
				effObj = it.Current.Value;
				if(effObj != null && effObj.m_Effect != null)
				{
					trans = effObj.m_Effect.GetNode().GetTransForm();
					if(trans != null)
					{
						// trans is passed by reference, but GetLocatorTransform changes the
						// Transform object itself, which is the effect's node.
						GetLocatorTransform(effObj.strLocatorName, effObj.vOffset, effObj.rotate, effObj.eFollowType, ref trans);
					}
				}
			}

			var itt = m_dicLinkObj.GetEnumerator();
			LinkObj linkObj;
			while (itt.MoveNext())
			{
				linkObj = itt.Current.Value;
				if (linkObj != null && linkObj.m_RenderObj != null)
				{
					trans = linkObj.m_RenderObj.GetNode().GetTransForm();
					GetLocatorTransform(linkObj.strLocatorName, linkObj.vOffset, linkObj.rotate, linkObj.eFollowType, ref trans);
					linkObj.m_RenderObj.Update(dt);
				}
			}
		}



		/// <summary>
		/// The value and its flag are stored first. If the main object is missing,
		/// RenderableCompelete applies the value after the last part loads.
		/// </summary>
		public void SetDissolveAmount(float a) {
			dissolveAmount = a;
			canInitDissolveA = true;
			if (mainGameObj == null) {
				return;
			}
			SetDissolveA();
		}
		/// <summary>
		/// Only materials whose shader name is one of the listed character shaders receive
		/// _DissolveAmount. All other materials are skipped.
		/// </summary>
		void SetDissolveA() {
			Material[] mtarr= this.getAllMaterial();
			if (mtarr == null)
				return;
			for (int i = 0, c = mtarr.Length; i < c; i++) {
				if (mtarr[i].shader.name == "Blue/Character/BaseCube" || mtarr[i].shader.name == "Blue/Character/Base" || mtarr[i].shader.name == "Blue/Character/BaseCubeUV" || mtarr[i].shader.name == "Blue/Character/BaseUV" || mtarr[i].shader.name == "Blue/Character/BaseNoShadow" || mtarr[i].shader.name == "Blue/Character/BaseCube_Normal") {
					mtarr[i].SetFloat("_DissolveAmount", dissolveAmount);
				}
			}
			// The flag is cleared only after a material array was found. A null array returns
			// early and leaves the flag set, so the value is retried when loading completes.
			canInitDissolveA = false;
		}
		UnityEngine.Vector4 specularColor;
		/// <summary>
		/// Follows the same store, flag, then apply-if-ready pattern as SetDissolveAmount.
		/// </summary>
		public void SetSpecularColor(UnityEngine.Vector4 a) {
			specularColor = a;
			canInitSpecularColor = true;
			if (mainGameObj == null) {
				return;
			}
			SetSpecularColorA();
		}
		void SetSpecularColorA() {
			Material[] mtarr= this.getAllMaterial();
			if (mtarr == null)
				return;
			for (int i = 0, c = mtarr.Length; i < c; i++) {
				if (mtarr[i].shader.name == "Blue/Character/BaseCube" || mtarr[i].shader.name == "Blue/Character/Base" || mtarr[i].shader.name == "Blue/Character/BaseCubeUV" || mtarr[i].shader.name == "Blue/Character/BaseUV" || mtarr[i].shader.name == "Blue/Character/BaseNoShadow" || mtarr[i].shader.name == "Blue/Character/BaseCube_Normal") {
					mtarr[i].SetVector("_SpecularColor", specularColor);
				}
			}
			canInitSpecularColor = false;
		}



		UnityEngine.Vector4 lightDirValue;
		/// <summary>
		/// Stores the vector for _LightDir. It is applied now if the main object exists, otherwise
		/// after the last part loads.
		/// </summary>
		public void SetLightDir(UnityEngine.Vector4 lightDir) {
			lightDirValue = lightDir;
			canInitLightDir = true;
			if (mainGameObj == null) {
				return;
			}
			SetLightDirA();
		}
		void SetLightDirA() {
			Material[] mtarr= this.getAllMaterial();
			if (mtarr == null)
				return;
			for (int i = 0, c = mtarr.Length; i < c; i++) {
				if (mtarr[i].shader.name == "Blue/Character/BaseCube" || mtarr[i].shader.name == "Blue/Character/Base" || mtarr[i].shader.name == "Blue/Character/BaseCubeUV" || mtarr[i].shader.name == "Blue/Character/BaseUV" || mtarr[i].shader.name == "Blue/Character/BaseNoShadow" || mtarr[i].shader.name == "Blue/Character/BaseCube_Normal") {
					mtarr[i].SetVector("_LightDir", lightDirValue);
				}
			}
			canInitLightDir = false;
		}



		UnityEngine.Vector4 shadowDirValue;
		/// <summary>
		/// Stores the vector for _ShadowDir. It is applied now, or after loading completes when no
		/// main object exists yet.
		/// </summary>
		public void SetShadowrDir(UnityEngine.Vector4 shadowDir) {
			shadowDirValue = shadowDir;
			canInitShadowDir = true;
			if (mainGameObj == null) {
				return;
			}
			SetShadowDirA();
		}
		void SetShadowDirA() {
			Material[] mtarr= this.getAllMaterial();
			if (mtarr == null)
				return;
			for (int i = 0, c = mtarr.Length; i < c; i++) {
				if (mtarr[i].shader.name == "Blue/Character/BaseCube" || mtarr[i].shader.name == "Blue/Character/Base" || mtarr[i].shader.name == "Blue/Character/BaseCubeUV" || mtarr[i].shader.name == "Blue/Character/BaseUV" || mtarr[i].shader.name == "Blue/Character/BaseNoShadow" || mtarr[i].shader.name == "Blue/Character/BaseCube_Normal") {
					mtarr[i].SetVector("_ShadowDir", shadowDirValue);
				}
			}
			canInitShadowDir = false;
		}







		Color edgeColor = new Color(-1000,0,0);
		/// <summary>
		/// Stores the color for _EdgeColor. It is applied now, or after loading completes.
		/// </summary>
		public void SetEdgeColor(Color color) {
			edgeColor = color;
			canInitEdgeColor = true;
			if (mainGameObj == null) {
				return;
			}
			SetEdgeColorA();
		}
		void SetEdgeColorA() {
			Material[] mtarr= this.getAllMaterial();
			if (mtarr == null)
				return;
			for (int i = 0, c = mtarr.Length; i < c; i++) {
				if (mtarr[i].shader.name == "Blue/Character/BaseCube" || mtarr[i].shader.name == "Blue/Character/Base" || mtarr[i].shader.name == "Blue/Character/BaseCubeUV" || mtarr[i].shader.name == "Blue/Character/BaseUV" || mtarr[i].shader.name == "Blue/Character/BaseNoShadow" || mtarr[i].shader.name == "Blue/Character/BaseCube_Normal") {
					mtarr[i].SetColor("_EdgeColor", edgeColor);

				}
			}
			canInitEdgeColor = false;
		}















		float edgePower;
		/// <summary>
		/// Stores _EdgePower. It is applied to the matching materials now or after loading
		/// completes.
		/// </summary>
		public void SetEdgePower(float _edgePower) {
			edgePower = _edgePower;
			canInitEdgePower = true;
			if (mainGameObj == null) {
				return;
			}
			SetEdgePowerA ();
		}
		void SetEdgePowerA() {
			Material[] mtarr= this.getAllMaterial();
			if (mtarr == null)
				return;
			for (int i = 0, c = mtarr.Length; i < c; i++) {
				if (mtarr[i].shader.name == "Blue/Character/BaseCube" || mtarr[i].shader.name == "Blue/Character/Base" || mtarr[i].shader.name == "Blue/Character/BaseCubeUV" || mtarr[i].shader.name == "Blue/Character/BaseUV" || mtarr[i].shader.name == "Blue/Character/BaseNoShadow" || mtarr[i].shader.name == "Blue/Character/BaseCube_Normal") {
					mtarr[i].SetFloat("_EdgePower", edgePower);
				}
			}
			canInitEdgePower = false;
		}





		float edgeWidth;
		/// <summary>
		/// Stores _EdgeWidth. It is applied to the matching materials now or after loading
		/// completes.
		/// </summary>
		public void SetEdgeWidth(float _edgeWidth) {
			edgeWidth = _edgeWidth;
			canInitEdgeWidth = true;
			if (mainGameObj == null) {
				return;
			}
			SetEdgeWidthA ();
		}
		void SetEdgeWidthA() {
			Material[] mtarr= this.getAllMaterial();
			if (mtarr == null)
				return;
			for (int i = 0, c = mtarr.Length; i < c; i++) {
				if (mtarr[i].shader.name == "Blue/Character/BaseCube" || mtarr[i].shader.name == "Blue/Character/Base" || mtarr[i].shader.name == "Blue/Character/BaseCubeUV" || mtarr[i].shader.name == "Blue/Character/BaseUV" || mtarr[i].shader.name == "Blue/Character/BaseNoShadow" || mtarr[i].shader.name == "Blue/Character/BaseCube_Normal") {
					mtarr[i].SetFloat("_EdgeWidth", edgeWidth);
				}
			}
			canInitEdgeWidth = false;
		}

		Color mainCloor;
		/// <summary>
		/// Stores _MainColor. The value is pushed to the materials by ChangeMainCloor now or after
		/// loading completes.
		/// </summary>
		public void SetMainCloor (Color color) {
			mainCloor = color;
			canInitMainColor = true;
			if (mainGameObj == null) {
				return;
			}
			ChangeMainCloor ();
		}

		void ChangeMainCloor () {
			Material[] mtarr= this.getAllMaterial();
			if (mtarr == null)
				return;
			for (int i = 0, c = mtarr.Length; i < c; i++) {
				if (mtarr[i].shader.name == "Blue/Character/BaseCube" || mtarr[i].shader.name == "Blue/Character/Base" || mtarr[i].shader.name == "Blue/Character/BaseCubeUV" || mtarr[i].shader.name == "Blue/Character/BaseUV" || mtarr[i].shader.name == "Blue/Character/BaseNoShadow" || mtarr[i].shader.name == "Blue/Character/BaseCube_Normal") {
					mtarr[i].SetColor("_MainColor", mainCloor);

				}
			}
			canInitMainColor = false;
		}

		/// <summary>
		/// Reads the color from the first material only. Without materials it returns a grey of
		/// 144/255, about 0.565, in each of r, g and b, with alpha 1.
		/// </summary>
		public Color GetMainCloor () {
			Material[] mtarr= this.getAllMaterial();
			if (mtarr == null)
				return new Color(144f/255f, 144f/255f, 144f/255f);
			else if (mtarr.Length>0) {
				return mtarr[0].GetColor("_MainColor");
			}
			return new Color(144f/255f, 144f/255f, 144f/255f);
		}
		/// <summary>
		/// Reads from the first material only. It returns default(Color), which is all zero, when
		/// no material is available.
		/// </summary>
		public Color GetEdgeCloor () {
			Material[] mtarr= this.getAllMaterial();
			if (mtarr == null)
				return default(Color);
			else if (mtarr.Length>0) {
				return mtarr[0].GetColor("_EdgeColor");
			}
			return default(Color);
		}
		/// <summary>
		/// Returns 0 when no material is available. Otherwise it reads the first material's
		/// _EdgePower.
		/// </summary>
		public float GetEdgePower () {
			Material[] mtarr= this.getAllMaterial();
			if (mtarr == null)
				return 0;
			else if (mtarr.Length>0) {
				return mtarr[0].GetFloat("_EdgePower");
			}
			return 0;

		}
		public float GetEdgeWidth () {
			Material[] mtarr= this.getAllMaterial();
			if (mtarr == null)
				return 0;
			else if (mtarr.Length>0) {
				return mtarr[0].GetFloat("_EdgeWidth");
			}
			return 0;
		}

		/// <summary>
		/// The value for _ShadowHeight. It is applied by setShadowH to matching materials.
		/// </summary>
		float shadowH;

		/// <summary>
		/// Pending flags. Each setter sets its flag, and the matching apply method clears it once
		/// materials exist. RenderableCompelete runs every apply method whose flag is still set
		/// after the last part loads.
		/// </summary>
		bool canInitShowdowH = false;
		bool canInitDissolveA = false;
		bool canInitMainColor = false;
		bool canInitEdgeWidth = false;
		bool canInitEdgeColor= false;
		bool canInitEdgePower = false;
		bool canInitLightDir = false;
		bool canInitShadowDir = false;
		bool canInitSpecularColor = false;

		/// <summary>
		/// Same pattern as the other setters. ChangePart also sets canInitShowdowH, so the stored
		/// height is applied again after a part swap.
		/// </summary>
		public void SetShadowHeight(float h) {
			shadowH = h;
			canInitShowdowH = true;
			if (mainGameObj == null) {
				return;
			}
			setShadowH ();
		}

		/// <summary>
		/// Set by ChangePart so that the next getAllMaterial call rebuilds the cached material
		/// array.
		/// </summary>
		bool changeMt = false;
		Material[] _mtarr;
		/// <summary>
		/// Returns the cached material array. The cache is rebuilt when ChangePart marked it stale
		/// or when it is empty. It returns null while the main object is missing, which is how
		/// every setter detects "not ready".
		/// </summary>
		Material[] getAllMaterial () {
			if (mainGameObj == null) {
				return null;
			}
			if (changeMt || _mtarr == null) {
				this.reGetMaterial();
				changeMt = false;
			}
			return _mtarr;
		}
		/// <summary>
		/// Only a single-part object reads materials here, from the SkinnedMeshRenderer on the
		/// "body_01" child. Renderer.materials hands out per-renderer material instances, so edits
		/// affect only this object. With more parts, the cache comes from CombineMeshSimple, and a
		/// missing child leaves the cache unchanged.
		/// </summary>
		void reGetMaterial () {
			if(this.m_dicParts.Count == 1) {
				Transform body_01 = mainGameObj.transform.FindChild ("body_01");
				if (body_01 != null) {
			        SkinnedMeshRenderer smr=body_01.GetComponent<SkinnedMeshRenderer>();
			        _mtarr = smr.materials;
				}
				else {

				}
			}
		}
		/// <summary>
		/// The shader list here has five names and leaves out BaseNoShadow, so materials using that
		/// shader do not receive _ShadowHeight.
		/// </summary>
		void setShadowH() {
			Material[] mtarr= this.getAllMaterial();
			if (mtarr == null)
				return;
			for (int i = 0, c = mtarr.Length; i < c; i++) {
				if (mtarr[i].shader.name == "Blue/Character/BaseCube" || mtarr[i].shader.name == "Blue/Character/Base" || mtarr[i].shader.name == "Blue/Character/BaseCubeUV" || mtarr[i].shader.name == "Blue/Character/BaseUV" || mtarr[i].shader.name == "Blue/Character/BaseCube_Normal") {
					mtarr[i].SetFloat ("_ShadowHeight", shadowH);
				}
			}
			canInitShowdowH = false;
		}





		public void SetName(ref string strName)
		{
			if (m_Node != null)
			{
				m_Node.name = strName;
			}
		}

		public string GetName()
		{
			if (m_Node != null)
			{
				return m_Node.name;
			}
			return "";
		}

		/// <summary>
		/// The flag is also stored on each PartObj. RenderableCompelete copies bStaticObj onto a
		/// part's game object when it finishes loading, so parts that load later still get it.
		/// </summary>
		public void SetStatic(bool bStatic)
		{
			this.m_Node.isStatic = bStatic;
			var re = m_dicParts.GetEnumerator();
			while(re.MoveNext())
			{
				PartObj subPart = re.Current.Value;
				if(subPart != null && subPart.m_PartObj != null)
				{
					subPart.bStaticObj = bStatic;
					GameObject go = subPart.m_PartObj.GetGameObject();
					if(go != null)
					{
						go.isStatic = bStatic;
					}
				}
			}
		}

		int m_nLightMapIndex = 0;
		Vector4 m_LightMapOffset = Vector4.zero;

		/// <summary>
		/// Needs a "main" entry in m_dicParts, because the indexer throws KeyNotFoundException
		/// without one. Values are applied only when main is the only part. A Renderer on the main
		/// object is set directly; otherwise every MeshRenderer and SkinnedMeshRenderer below it is
		/// set.
		/// </summary>
		public void SetLightMapInfo(int nLightMapIndex, Vector4 offset)
		{
			m_nLightMapIndex = nLightMapIndex;
			m_LightMapOffset = offset;
			GameObject go = m_dicParts["main"].m_PartObj.GetGameObject();
			if(go != null && m_dicParts.Count == 1)//可能会有合并mesh
			{
				Renderer r = go.GetComponent<Renderer>();
				if(r != null)
				{
					r.lightmapIndex = m_nLightMapIndex;
					r.lightmapScaleOffset = m_LightMapOffset;
				}
				else
				{
					MeshRenderer[] smrs = go.GetComponentsInChildren<MeshRenderer>();
					for(int i = 0; i < smrs.Length; ++i)
					{
						smrs[i].lightmapIndex = m_nLightMapIndex;
						smrs[i].lightmapScaleOffset = m_LightMapOffset;
					}
					SkinnedMeshRenderer[] smrss = go.GetComponentsInChildren<SkinnedMeshRenderer>();
					for(int i = 0; i < smrss.Length; ++i)
					{
						smrss[i].lightmapIndex = m_nLightMapIndex;
						smrss[i].lightmapScaleOffset = m_LightMapOffset;
					}
				}
			}
		}

		/// <summary>
		/// Every described part is registered in m_LoadParts before any is created. This way the
		/// count covers all pending parts, and the finishing steps wait for the last one. A null or
		/// empty strObjName is rejected with false and nothing is loaded.
		/// </summary>
		public bool Create(ref RenderobjDesc desc, OnCreateRenderObj createEvent, TaskPriority ePriority = TaskPriority.TaskPriority_Normal)
		{
			if (desc.strObjName == null)
			{
				DeBugLogger.LogError("RenderObj:Create strObjName is null");
				return false;
			}
			if (desc.strObjName == "")
			{
				DeBugLogger.LogError("RenderObj:Create strObjName is null");
				return false;
			}
			m_ObjDesc = desc;
			m_CreateEvent = createEvent;
			var re = m_ObjDesc.m_Parts.GetEnumerator();
			while(re.MoveNext())
			{
				var pair = re.Current;
				var lp = new LoadPart();
				lp.strResName = pair.Value.strRenderableName;
				lp.strMaterialName = pair.Value.strMaterialName;
				// Dictionary.Add throws if two described parts share the same strPartName.
				m_LoadParts.Add(pair.Value.strPartName, lp);
			}
			m_ePriority = ePriority;
			CreateParts();
			CreateEffects();
			// The node is named from the object name and ID. For example, "hero" with ID 7 gives
			// "hero_7".
			m_Node.name = desc.strObjName + "_" + m_uID.ToString();
			return true;
		}
		/// <summary>
		/// The description is updated first, and names not in the description are ignored. A part
		/// not yet loaded is queued and created. A loaded part whose resource or material differs
		/// is detached. It is then either reloaded with the new resource, or dropped when the
		/// resource name is empty.
		/// </summary>
		public void ChangePart(ref string strPartName, ref string strResourceName, string strMaterialName = "")
		{
			this.canInitShowdowH = true;
			m_ObjDesc.ChangePart(strPartName, strResourceName, strMaterialName);
			RenderobjDesc.ObjPart objPart;
			if (!m_ObjDesc.m_Parts.TryGetValue(strPartName, out objPart))
				return;

			changeMt = true;
			PartObj po = null;
			if (!m_dicParts.TryGetValue(strPartName, out po))
			{
				var lp = new LoadPart();
				lp.strResName = strResourceName;
				lp.strMaterialName = strMaterialName;
				m_LoadParts[objPart.strPartName] = lp;
				CreatePart(strPartName);
			}
			else
			{
				if (po.m_PartObj.GetResName() != strResourceName || po.strMaterialName != strMaterialName)
				{
					po.m_PartObj.Detach();
					if (strResourceName != "")
					{
						var lp = new LoadPart();
						lp.strResName = strResourceName;
						lp.strMaterialName = strMaterialName;
						m_LoadParts[objPart.strPartName] = lp;
						CreatePart(strPartName);
					}
					else
					{
						m_dicParts.Remove(strPartName);
					}

					// The old renderable is handed back only after the replacement has been
					// created. po still holds the old renderable here, because CreatePart stored
					// the new one in a fresh PartObj.
					RenderableManager.Instance().RemoveRenderable(po.m_PartObj);
				}
			}
		}

		/// <summary>
		/// Only effects named in the description can change. A missing effect is created with full
		/// follow. A different resource rebuilds the effect in place. The same resource only
		/// updates the locator, offset and rotation.
		/// </summary>
		public void ChangeEffect(ref string strEffectName, ref string strEffectRes, string strLocatorName, Vector3 vOffset, Vector3 vRotate)
		{			
			RenderobjDesc.ObjEffect obEffect;
			if (!m_ObjDesc.m_Effects.TryGetValue(strEffectName, out obEffect))
				return;
			EffectObj eo = null;
			if (!m_dicEffects.TryGetValue(strEffectName, out eo))
			{
				eo = CreateEffect(strEffectName, vOffset, vRotate);
				if (eo != null)
				{
					eo.eFollowType = LinkFollowType.LinkFollowType_ALL;
				}	
			}
			else
			{
				if (eo.m_Effect.effctName != strEffectRes)
				{
					obEffect.strEffectName = strEffectRes;
					obEffect.strLocatorName = strLocatorName;
					// CreateEffect finds the existing entry, removes its old effect and fills the
					// same EffectObj again, so eo stays valid here.
					CreateEffect(strEffectName, vOffset, vRotate);
					eo.eFollowType = LinkFollowType.LinkFollowType_ALL;
				}
				else
				{
					eo.strLocatorName = strLocatorName;
					eo.vOffset = vOffset;
					eo.rotate.eulerAngles = vRotate;
					// An empty locator name, or the text "null", means the effect sits at the
					// offset from this node. Otherwise Update places it through
					// GetLocatorTransform every frame.
					if(eo.strLocatorName == "" || eo.strLocatorName == "null")
					{
						eo.m_Effect.GetNode().SetLocalPosition(vOffset);
						eo.m_Effect.GetNode().SetLocalRotate(eo.rotate);
					}
				}
			}		
		}

		// 判断是否有动作
		public bool hasAni(string strAcionName)
		{
			if (m_AniCtrl != null)
			{
				return m_AniCtrl.hasAni(strAcionName);
			}
			return false;
		}

		public void PlayAni(ref string strAcionName, int nStartFrame = 0, float fSpeed = 1, float fBlendTime = 0.1f, int nLoop = 0, bool dontRePlaySameAni = false)
		{
			if(m_AniCtrl != null)
			{
				m_AniCtrl.Play(ref strAcionName, nStartFrame, fSpeed, fBlendTime, nLoop, dontRePlaySameAni);
			}
		}

		/// <summary>
		/// Starts the clip at nStartFrame and pauses at once, so the pose stays on that frame.
		/// </summary>
		public void GotoAndStop(ref string strAcionName, int nStartFrame = 0, float fSpeed = 1, float fBlendTime = 0.1f, int nLoop = 0)
		{
			if (m_AniCtrl != null)
			{
				m_AniCtrl.Play(ref strAcionName, nStartFrame, fSpeed, fBlendTime, nLoop, false);
				m_AniCtrl.Pause();
			}
		}

		public Animation getAnimation()
		{
			// Returns null when no controller exists.
			if (m_AniCtrl != null)
				return m_AniCtrl.m_Animations;
			return null;
		}

		public void Pause()
		{
			if(m_AniCtrl != null)
			{
				m_AniCtrl.Pause();
			}
		}

		public void Resume()
		{
			if(m_AniCtrl != null)
			{
				m_AniCtrl.Resume();
			}
		}

		public void SetAniSpeed(float fSpeed)
		{
			if(m_AniCtrl != null)
			{
				m_AniCtrl.SetAniSpeed(fSpeed);
			}
		}

		public void SetAniCallback(OnActionEvent ActionEventCallBack, System.Object param = null)
		{
			if(m_AniCtrl != null)
			{
				m_AniCtrl.SetAniCallback(ActionEventCallBack, param);
			}
		}

		/// <summary>
		/// Parents the child node under this one and sets its local pose. The new link ID comes
		/// from a static seed shared by every RenderObj, so IDs start at 1 and are not reused
		/// within a run. For example, the first link made anywhere returns 1 and the next returns
		/// 2. Zero means no object was given.
		/// </summary>
		public int AddLinkObj (IRenderObj pRenderObj, ref string strLocatorName, Vector3 vOffset, Quaternion rotate, LinkFollowType eFollowType = LinkFollowType.LinkFollowType_ALL)
		{
			if(pRenderObj == null)
				return 0;
			GetNode().AddChild(pRenderObj.GetNode());
			pRenderObj.GetNode().SetLocalPosition(vOffset);
			pRenderObj.GetNode().SetLocalRotate(rotate);
			m_nLibkIDSeed++;
			LinkObj linkObj = new LinkObj();
			linkObj.strLocatorName = strLocatorName;
			linkObj.m_RenderObj = pRenderObj;
			linkObj.vOffset = vOffset;
			linkObj.rotate = rotate;
			linkObj.eFollowType = eFollowType;
			m_dicLinkObj[m_nLibkIDSeed] = linkObj;
			return m_nLibkIDSeed;
		}

		static int m_nLibkIDSeed = 0;
		/// <summary>
		/// Creates the linked object by name through the render system, then attaches it. 0 is
		/// returned when the system or the object is missing.
		/// </summary>
		public int AddLinkObj(ref string strRenderObj, ref string strLocatorName, Vector3 vOffset, Quaternion rotate, LinkFollowType eFollowType = LinkFollowType.LinkFollowType_ALL)
		{
			IRenderSystem system = RareEngine.Instance().GetRenderSystem();
			if (system == null)
				return 0;
            IRenderObj obj = system.CreateRenderObj(ref strRenderObj, null, TaskPriority.TaskPriority_Normal);
            if (obj == null)
                return 0;

			return AddLinkObj(obj, ref strLocatorName, vOffset, rotate, LinkFollowType.LinkFollowType_ALL);
		}

		/// <summary>
		/// With bRemove true, the linked object is released and null is returned. With false, the
		/// caller gets the object back and owns it from then on. An unknown ID returns null.
		/// </summary>
		public IRenderObj RemoveLinkObj(int nLinkID, bool bRemove)
		{
			LinkObj linkObj = null;
			if (!m_dicLinkObj.TryGetValue(nLinkID, out linkObj))
				return null;
			IRenderObj obj = linkObj.m_RenderObj;
			if (bRemove)
			{
				obj.Release();
				obj = null;
			}
			m_dicLinkObj.Remove(nLinkID);
			linkObj = null;
			return obj;
		}

		/// <summary>
		/// Does nothing outside the editor.
		/// </summary>
		public void SaveToFile(ref string strObjFile)
		{
			if (!UnityEngine.Application.isEditor)
				return;
			if (m_ObjDesc != null)
				m_ObjDesc.SaveToFile();
		}

		public RenderobjDesc GetDesc()
		{
			return m_ObjDesc;
		}

		/// <summary>
		/// Always hands back a list. It is empty when no animation controller exists.
		/// </summary>
		public void GetAnimations(out List<string> lstAnimation)
		{
			lstAnimation = null;
			lstAnimation = new List<string>();
			if (m_AniCtrl != null)
			{
				var enumerator = m_AniCtrl.m_AnimationInfo.GetEnumerator();
				while (enumerator.MoveNext())
				{
					AnimationController.AnimationInfo info = enumerator.Current.Value;
					lstAnimation.Add(info.strAniName);
				}
			}
		}






		//-------------------------Private------------------
		protected class LinkObj
		{
			public string		strLocatorName = "";
			public Vector3	vOffset = new Vector3(0, 0, 0);
			public Quaternion	rotate = new Quaternion(0, 0, 0, 1.0f);
			public LinkFollowType eFollowType = LinkFollowType.LinkFollowType_ALL;
			public IRenderObj m_RenderObj = null;
		}

		protected class EffectObj
		{
			public string strLocatorName = "";
			public UnityEngine.Vector3 vOffset = new UnityEngine.Vector3(0, 0, 0);
			public UnityEngine.Quaternion rotate = new UnityEngine.Quaternion(0, 0, 0, 1.0f);
			public LinkFollowType eFollowType = LinkFollowType.LinkFollowType_ALL;
			public IEffectRenderObj m_Effect = null;
		}

		protected class LoadPart
		{
			public string strResName = "";
			public string strMaterialName = "";
		}

		protected class PartObj
		{
			public IRenderable m_PartObj		= null;
			public string		strMaterialName = "";
			public bool			bStaticObj = false;
		}

		protected class Bone
		{
			public string		strBoneName = "";
		    public GameObject	bone = null;
		}





		private void CreateParts()
		{
			// A description with no parts creates nothing here. CreateEffects then fires the
			// create callback itself.
			if (m_ObjDesc.m_Parts.Count == 0)
				return;
		    var enume = m_ObjDesc.m_Parts.GetEnumerator();
		    while (enume.MoveNext())
				CreatePart(enume.Current.Key);
		}

		/// <summary>
		/// A renderable name that is empty or the text "null", or a renderable that cannot be
		/// created, is counted as finished through SkipLoadPart. This keeps the pending count able
		/// to reach zero. A successful renderable is attached to this node's transform.
		/// </summary>
		private void CreatePart(string strPartName)
		{
			RenderobjDesc.ObjPart objPart;
			if (!m_ObjDesc.m_Parts.TryGetValue(strPartName, out objPart))
				return;
			if (objPart.strRenderableName == "" || objPart.strRenderableName == "null")
			{
				SkipLoadPart(strPartName);
				return;
			}
			IRenderable renderable = CreateRenderable(ref strPartName, ref objPart.strRenderableName);
			if (renderable == null)
			{
				DeBugLogger.LogError("创建Renderobj:{0}-部件:{1} {2}失败: 可能资源不存在!", m_ObjDesc.strObjName, strPartName, objPart.strRenderableName);
				SkipLoadPart(strPartName);
			}
			else
			{
				renderable.Attach(GetTransForm());
			}
		}

		private void SkipLoadPart(string strPartName)
		{
			// RenderableCompelete runs the merge and the callbacks once no part is left to load.
			m_LoadParts.Remove(strPartName);
			RenderableCompelete("", null);
		}

		/// <summary>
		/// Creates every described effect. When there are no parts, no load completion will ever
		/// call RenderableCompelete, so the create callback fires here.
		/// </summary>
		void CreateEffects()
		{
			var enuma = m_ObjDesc.m_Effects.GetEnumerator();
			while (enuma.MoveNext())
			{
				CreateEffect(enuma.Current.Key, enuma.Current.Value.vOffset, enuma.Current.Value.rotate.eulerAngles);
			}
			if (m_ObjDesc.m_Parts.Count == 0)
			{
				if (m_CreateEvent != null)
				{
					m_CreateEvent(m_uID);
				}
			}
		}

		//function	:创建特效对象
		//return	:返回特效对象
		EffectObj CreateEffect(string strEffectName, Vector3 vOffset, Vector3 vRotate)
		{
			// Returns null for names not in the description.
			RenderobjDesc.ObjEffect strEffectDesc;
			if (!m_ObjDesc.m_Effects.TryGetValue(strEffectName, out strEffectDesc))
				return null;
			EffectObj eo = null;
			// An existing entry is reused, and its old effect is removed before the new one is
			// made. This lets ChangeEffect rebuild an effect without replacing the EffectObj it
			// holds.
			if (!m_dicEffects.TryGetValue(strEffectName, out eo))
			{
				eo = new EffectObj();
			}
			else
			{
				EffectRenderObjManager.Instance().RemoveRenderobj(eo.m_Effect, true);
			}
			if (strEffectDesc.strEffectName == "" || strEffectDesc.strEffectName == "null")
				return null;
			// 创建特效对象
			string p1 = "";
			IEffectRenderObj effect = EffectRenderObjManager.Instance().CreateRenderObj(ref strEffectDesc.strEffectName, ref p1, null, true, m_ePriority, true);
			if (effect == null)
			{
				DeBugLogger.LogError("创建Renderobj:{0}-物资:{1} {2}失败: 可能资源不存在!", m_ObjDesc.strObjName, strEffectName, strEffectDesc.strEffectName);
				return null;
			}

			// 绑定到渲染对象上
			effect.GetNode().Attach(this);
			eo.m_Effect = effect;
			eo.strLocatorName = strEffectDesc.strLocatorName;
			eo.vOffset = vOffset;
			eo.rotate.eulerAngles = vRotate;
			if (eo.strLocatorName == "" || eo.strLocatorName == "null")
			{
				effect.GetNode().SetLocalPosition(vOffset);
				effect.GetNode().SetLocalRotate(eo.rotate);
			}
			effect.compareLife();
			effect.setLoop(-1);
			// 自动删除
			effect.autoDestroy = false;
			m_dicEffects[strEffectName] = eo;
			return eo;
		}


		/// <summary>
		/// The fourth output of StringUtility.ParseFileName selects the kind: "rs" makes a Model
		/// and "rm" makes an AniModel. Any other value is logged and returns null.
		/// </summary>
		private IRenderable CreateRenderable(ref string strPartName, ref string strRenderableName)
		{
			// 从文件名解析出资源类型
			string p1, p2, p3, p4;
			StringUtility.ParseFileName(ref strRenderableName, out p1, out p2, out p3, out p4);
			p4.ToLower();

			if (p4 == "rs")
			{
				Model renderable = RenderableManager.Instance().CreateModel();
				if (strPartName != "")
				{
					var po = new PartObj();
					po.m_PartObj = renderable;
					po.strMaterialName = "";
					// The part is stored before Create starts loading. RenderableCompelete looks
					// the part up by name, so the entry must exist whenever the callback runs.
					m_dicParts[strPartName] = po;
				}
				// The part name is passed as the callback parameter. RenderableCompelete casts it
				// back to a string to know which part finished.
				if (!renderable.Create(ref strRenderableName, GetNode(), new RenderableCompelete(RenderableCompelete), strPartName, m_ePriority))
				{
					DeBugLogger.LogError("创建Renderable {0}失败: 可能资源不存在!",  strRenderableName);
					return null;
				}
				return renderable;
			}
			else if (p4 == "rm")
			{
				AniModel renderable = RenderableManager.Instance().CreateAniModel();
				if (strPartName != "")
				{
					var po = new PartObj();
					po.m_PartObj = renderable;
					po.strMaterialName = "";
					m_dicParts[strPartName] = po;
				}
				if (!renderable.Create(ref strRenderableName, GetNode(), new RenderableCompelete(RenderableCompelete), strPartName, m_ePriority))
				{
					DeBugLogger.LogError("创建Renderable {0}失败: 可能资源不存在!", strRenderableName);
					return null;
				}
				return renderable;
			}
			else
			{
				DeBugLogger.LogError("创建Renderable {0}失败: 不支持的渲染对象类型!", strRenderableName);
				return null;
			}
		}

		/// <summary>
		/// Runs once per finished part, and also from SkipLoadPart with a null parameter, which
		/// turns into an empty part name. It returns at once after Release has set m_LoadParts to
		/// null. When no entry is left, it merges meshes, applies the pending material values,
		/// fires the create callback and replays the current animation.
		/// </summary>
		void RenderableCompelete(string strResName, System.Object param)
		{
			if (m_LoadParts == null)
				return;

			string strPN = "";
			if (param != null)
				strPN = (string)param;
			// The main part supplies mainGameObj and gives the animation controller its target. If
			// "main" is not in m_dicParts, the controller is initialised with whatever mainGameObj
			// already holds.
			if (strPN == "main")
			{
				PartObj po = null;
				if (m_dicParts.TryGetValue(strPN, out po))
				{
					mainGameObj = po.m_PartObj.GetGameObject();
					mainGameObj.isStatic = po.bStaticObj;
				}
				if(m_AniCtrl != null){
					m_AniCtrl.Init (mainGameObj);
				}
			}
			else
			{
				LoadPart lp = null;
				if (m_LoadParts.TryGetValue(strPN, out lp))
				{
					if (lp != null)
					{
						PartObj po = null;
						if (m_dicParts.TryGetValue(strPN, out po))
						{
							if (po != null && po.m_PartObj != null)
							{
								GameObject go = po.m_PartObj.GetGameObject();
								go.isStatic = po.bStaticObj;

								// The material name is recorded so that ChangePart can tell
								// whether a later request differs.
								po.strMaterialName = lp.strMaterialName;

							}
						}
					}
				}
			}
			// Removing a name that is not present has no effect. This covers the empty name used
			// by SkipLoadPart, which has already removed its own part.
			m_LoadParts.Remove(strPN);
			// 是否加载结束
			if (m_LoadParts.Count > 0)
				return;

			// The merge runs before the pending values are applied. CombineMeshSimple refills
			// _mtarr from the merged renderer, so the values land on the materials that are
			// actually drawn.
			CombineMesh();

			if (canInitShowdowH) {
				setShadowH();
			}
			if (canInitMainColor) {
				this.ChangeMainCloor();
			}
			if (canInitDissolveA) {
				this.SetDissolveA();
			}
			if (canInitEdgeWidth) {
				this.SetEdgeWidthA();
			}
			if (canInitEdgeColor) {
				this.SetEdgeColorA();
			}
			if (canInitEdgePower) {
				this.SetEdgePowerA();
			}
			if (canInitLightDir) {
				this.SetLightDirA();
			}
			if (canInitShadowDir) {
				this.SetShadowDirA();
			}
			if (canInitSpecularColor) {
				this.SetSpecularColorA();
			}

			if (m_CreateEvent != null)
			{
				m_CreateEvent(m_uID);
			}
			// Restarts the controller's current animation with default arguments once everything
			// is in place.
			string strName = this.m_AniCtrl.GetCurAni();
			this.PlayAni(ref strName);
		}

		/// <summary>
		/// A name missing from the description's locators leaves trans unchanged. When a bone is
		/// found, trans follows it according to eFollowType. Otherwise the locator's own offset and
		/// rotation are set directly.
		/// </summary>
		private void GetLocatorTransform(string strLocatorName, Vector3 vOffset, Quaternion rot, LinkFollowType eFollowType, ref Transform trans)
		{
			RenderobjDesc.ObjLocator objLocator = null;
			if (!m_ObjDesc.m_Locators.TryGetValue(strLocatorName, out objLocator))
				return;
			Bone ob = null;
			bool bPosReset = false, bRotReset = false;
			if (objLocator.strBoneName != "" || objLocator.strBoneName != "null")
			{
				if (!m_dicBone.TryGetValue(objLocator.strBoneName, out ob))
				{
					Transform xf = m_Node.gameObject.transform.FindChild(objLocator.strBoneName);
					if (xf != null)
					{
						ob = new Bone();
						ob.strBoneName = objLocator.strBoneName;
						ob.bone = xf.gameObject;
					}
				}

				if (ob != null && ob.bone != null)
				{
					switch (eFollowType)
					{
					case LinkFollowType.LinkFollowType_ALL:
						// Full follow reparents trans to the bone only once. The pose reset and
						// the locator offset are applied on that call only, and afterwards the
						// bone carries the object.
						if (trans.parent != ob.bone.transform)
						{
							trans.parent = ob.bone.transform;
							trans.localPosition = Vector3.zero;
							trans.localRotation = default(Quaternion);
							trans.localScale = Vector3.one;
							bPosReset = bRotReset = true;
						}
						break;
					// Rotate or Translate follow copies the bone's local rotation or local
					// position on every call, without reparenting.
					case LinkFollowType.LinkFollowType_Rotate:
						trans.localRotation = ob.bone.transform.localRotation;
						bRotReset = true;
						break;
					case LinkFollowType.LinkFollowType_Translate:
						trans.localPosition = ob.bone.transform.localPosition;
						bPosReset = true;
						break;
					}
				}
			}

			// Without a bone, the locator's rotation and offset become trans's local pose. For
			// example, with full follow and a locator offset of (0,1,0), localPosition becomes
			// (0,1,0).
			if (ob == null)
			{
				// 位置点
				switch (eFollowType)
				{
				case LinkFollowType.LinkFollowType_ALL:
					trans.localRotation = objLocator.rotate;
					trans.localPosition = objLocator.vOffset;
					break;
				case LinkFollowType.LinkFollowType_Rotate:
					trans.localRotation = objLocator.rotate;
					break;
				case LinkFollowType.LinkFollowType_Translate:
					trans.localPosition = objLocator.vOffset;
					break;
				}
			}

			// Transform.Translate and Rotate work in trans's own local space and add to its
			// current pose. In the bone case they therefore run only on a call that reset that
			// part of the pose.
			if (ob != null)
			{
				if (bPosReset && objLocator.vOffset != Vector3.zero)
				{
					// Translate and Rotate add to the current pose, so they run only on a call
					// that reset that part of the pose above.
					trans.Translate(objLocator.vOffset);
				}
				// 旋转
				if (bRotReset && objLocator.rotate.eulerAngles != Vector3.zero)
				{
					trans.Rotate(objLocator.rotate.eulerAngles);
				}
			}
			else
			{
				// The caller's offset is added after the locator pose. For example, a locator
				// offset of (0,1,0) with a caller offset of (0,0,2) moves 2 further along trans's
				// own forward axis after the rotation was set.
				if (vOffset != Vector3.zero)
				{
					trans.Translate(vOffset);
				}
				// 旋转
				if (rot.eulerAngles != Vector3.zero)
				{
					trans.Rotate(rot.eulerAngles);
				}
			}
		}

		/// <summary>
		/// Needs a "main" part with a game object, which becomes mainGameObj. If main is the only
		/// part, its own SkinnedMeshRenderer is destroyed at once with DestroyImmediate. Any other
		/// part whose game object is missing is loaded again before the merge.
		/// </summary>
		private void CombineMesh()
		{
			
			if(!m_dicParts.ContainsKey("main"))
				return;

			GameObject main = m_dicParts["main"].m_PartObj.GetGameObject();
			if(main == null)
			{
				return;
			}

			mainGameObj = main;

			foreach(var pair in m_dicParts)
			{
				if (pair.Key == "main")
				{
					if (m_dicParts.Count == 1)
					{
						GameObject go = m_dicParts["main"].m_PartObj.GetGameObject();
						if (go != null)
						{
							SkinnedMeshRenderer smr = go.GetComponent<SkinnedMeshRenderer>();
							GameObject.DestroyImmediate(smr);
						}
					}
				} else
				{
					GameObject go = pair.Value.m_PartObj.GetGameObject();
					if(go == null)
					{
						pair.Value.m_PartObj.LoadGameObj ();
					}
				}
			}
			CombineMeshSimple(main);

		}

		/// <summary>
		/// Each non-main part adds its shared materials and one CombineInstance per submesh, in the
		/// same part order. The part's game object is then detached, hidden and destroyed. For
		/// example, parts with 2 and 1 submeshes give 3 combine entries, paired with the materials
		/// in order.
		/// </summary>
		private void CombineMeshSimple(GameObject root)
	    {
			List<CombineInstance> combines = new List<CombineInstance>();
            List<Material> mats = new List<Material>();
			List<Transform> listBone = new List<Transform>();
			Transform[] rootBones = root.GetComponentsInChildren<Transform>();
			var it = m_dicParts.GetEnumerator();
			while (it.MoveNext())
		    {
				var p = it.Current;
				if (p.Key == "main")
					continue;
                var go = p.Value.m_PartObj.GetGameObject();
				if(go == null)
				{
					go = p.Value.m_PartObj.GetGameObject();
				}

                if (go == null)
                    continue;
			    SkinnedMeshRenderer smr = go.GetComponent<SkinnedMeshRenderer>();
				mats.AddRange(smr.sharedMaterials);
                for (int i = 0; i < smr.sharedMesh.subMeshCount; ++i)
                {
                    CombineInstance combine = new CombineInstance();
                    combine.mesh = smr.sharedMesh;
                    combine.subMeshIndex = i;
                    combines.Add(combine);
                }

				if(p.Value.m_PartObj.GetRenderableType() == ERenderableType.ERenderableType_Model)
				{
					Model mm = (Model)p.Value.m_PartObj;
					string[] arrB = mm.GetBones();
					// For a Model part, each bone name is matched to the first Transform under
					// root with the same name. Names with no match are skipped, and the matches
					// are appended in part order.
					for(int i = 0, c = arrB.Length; i < c; i++) {
						for(int j = 0, o = rootBones.Length; j<o; j++) {
							if(rootBones[j].name != arrB[i])
								continue;

							listBone.Add(rootBones[j]);
							break;
						}
					}
				}

					smr.gameObject.transform.parent = null;
					smr.gameObject.SetActive(false);
					
					p.Value.m_PartObj.DestroyGameObj();
					go = null;
		    }
			{
				// The root's renderer gets a fresh mesh only when some part added submeshes and
				// root has a SkinnedMeshRenderer. Otherwise the root keeps its current mesh.
				if(combines.Count > 0)
				{
					SkinnedMeshRenderer smrmain = root.GetComponent<SkinnedMeshRenderer>();
					if(smrmain != null)
					{
						smrmain.sharedMesh = new Mesh();
						// mergeSubMeshes false keeps one submesh per entry so each matches its
						// material. useMatrices false keeps every mesh in its own coordinates,
						// without applying a transform.
						smrmain.sharedMesh.CombineMeshes(combines.ToArray(), false, false);
						smrmain.bones = listBone.ToArray();
						smrmain.sharedMaterials = mats.ToArray();
						smrmain.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
						smrmain.receiveShadows = false;
						// The material cache is refilled from the merged renderer, so later
						// setters and getters work on these materials.
						_mtarr = smrmain.materials;
						mats.Clear();
						listBone.Clear();
						combines.Clear();
						rootBones = null;
					}
				}
			}
		}
		private void SuperCombineMesh(GameObject root)
		{
			MB2_MeshBaker meshBaker = root.AddComponent<MB2_MeshBaker>();
			MB2_TextureBaker textureBaker = root.AddComponent<MB2_TextureBaker>();
			textureBaker.textureBakeResults = ScriptableObject.CreateInstance<MB2_TextureBakeResults>();
			textureBaker.resultMaterial = new Material(Shader.Find("Diffuse"));
			List<GameObject> tocombines = new List<GameObject>();
			var smrs = root.transform.parent.GetComponentsInChildren<SkinnedMeshRenderer>();
			for(int i =0; i<smrs.Length;i++)
			{
				if(smrs[i].gameObject != root)
				{
					tocombines.Add(smrs[i].gameObject);
				}
			}
			textureBaker.objsToMesh = tocombines;
			textureBaker.CreateAtlases();
			meshBaker.textureBakeResults = textureBaker.textureBakeResults;
			meshBaker.AddDeleteGameObjects(tocombines.ToArray(), null);
			meshBaker.Apply();
		}
    }
}
