/*
 * Describes one hit box group inside an action. It says whether the group attacks or takes hits,
 * when it is active, its armor and attack levels, and its knockback forces for ground and air. It
 * also holds hit stop frames, knockdown and forced-state flags, a bone binding, camera shake, a
 * hit effect, a sound and a list of box cells. readStream and writeStram match each other field
 * for field, and every declared field goes through them. The order in the stream is not the order
 * the fields are declared in, so the order inside these two methods is the real format. Field
 * initializers are only defaults until a read replaces them.
 */
using UnityEngine;
using System.Collections.Generic;
using Client;
using Engine.Utility;
using System.IO;

namespace Client {
	[System.Serializable]
	public class HitBoxGroupInput : ISerilizedBitStream  {
		
		public string hitBoxName = "";		
		public string ActionLabel = "";	
			
		public bool isAttackbox = false;
		public bool isHurtbox = false;
		public bool oneTargetAtk = false;
		public bool oneTargetAtkNotUseTarget = false;		 

		

		/// <summary>
		/// By default the box is active from 0 to 1; readStream takes both values from the stream
		/// without changing them.
		/// </summary>
		public float minActionTime = 0;
		public float maxActionTime = 1;
		public int superArmorLevel = 0;

		public bool BeHurtNotStop = false;
		public int AttackLv = 1;

		public int life = 1;
		public bool hitAutoDestory = false;

		public bool hitLieDown = false;
		
		public bool powerDirTarget = false;
        //Ground
        public float powerX = 1f;
        /// <summary>
        /// Each force is paired with an Aspeed value. On the ground the defaults pair X force 1
        /// with Aspeed -0.3 and pair Y with Aspeed -55; in the air both Aspeeds default to positive
        /// values (0.3 and 1).
        /// </summary>
        public float powerXAspeed = -0.3f;
		public float powerY = 0;
		public float powerYAspeed = -55f;
        //Air
		public float powerXAir = 1;
        public float powerXAirAspeed = 0.3f;
        public float powerYAir = 1f;
        public float powerYAirAspeed = 1f;
		
		public int numbType = 0;  //浮空显示退至  
		public int airNumbType = 0;  //浮空显示退至  

		/// <summary>
		/// These are frame counts with a default of 3 each; they sit next to each other in the
		/// stream.
		/// </summary>
		public int hitStopFrame = 3;
		public int bearStopFrame = 3;
		
		public bool knockDown = false;
		public bool airDown = false;
		public bool airKnockOut = false;
		
		public bool enforceLanden = false;
		public bool enforceFlyying = false;
		public bool enforceLocate = false;

        public int crampFrame = 0;
        public bool closeUpNumb = false;

        public bool gameObjectLinkHitStopFrame = false;
        
        public string bingBoneName = "";
		/// <summary>
		/// Defaults to -1 while bingBoneName defaults to empty; in the stream the name comes first
		/// and this frame value follows it.
		/// </summary>
		public int bingBoneFrame = -1;
		public bool debufferID = false;

        /// <summary>
        /// This flag defaults to true; hitPointByBearer is the only other flag here that does. A
        /// read from the stream still replaces the default.
        /// </summary>
        public bool IsForceHit = true;

		public int AngerNum = 0;     //回怒气数量

        /// <summary>
        /// Defaults for camera shake: power 60, time 0.5, decay 0.999. All three are stored one
        /// after another as floats.
        /// </summary>
        public float CameraShockPower = 60f;
        public float CameraShockTime = 0.5f;
        public float CameraShockDecay = 0.999f;

        public string EffectUrl = "";
        public float EffectSize = 1f;
        public float EffectLifeTime = 1f;
        public float EffectSpeed = 1f;

        public string url = "";
        public float vol = 1;
        /// <summary>
        /// startTime takes up two slots in the stream, so it is read twice and written twice.
        /// </summary>
        public int startTime = 0;  

        /// <summary>
        /// The initializer only gives a new object an empty list; readStream replaces the list
        /// through its out parameter.
        /// </summary>
        public List< HitBoxCellInput > hitBoxCellInputList  = new List<HitBoxCellInput>();
		
		public bool hitPointByBearer = true;

		/// <summary>
		/// locator and localPosition sit far apart in the stream: locator comes after the enforce
		/// flags, and localPosition comes after hitPointByBearer.
		/// </summary>
		public Vector3 locator;
		public Vector3 localPosition;

        /// <summary>
        /// Reads in a fixed order: names, box role flags, time window, levels, life, the knockback
        /// flags and the eight force floats, numb types, stop frames, knockdown and enforce flags,
        /// locator, then bone, shake, effect and sound data, and the cells last. If a field is
        /// added anywhere, every later read shifts, so writeStram must change in the same way.
        /// </summary>
        public void readStream(ref BinaryReader bitStream) {
                    
            BinaryReaderHelp.fillString(ref bitStream, ref hitBoxName);
            BinaryReaderHelp.fillString(ref bitStream, ref ActionLabel);
            BinaryReaderHelp.fillBoll(ref bitStream, ref isAttackbox);
            BinaryReaderHelp.fillBoll(ref bitStream, ref isHurtbox);
            BinaryReaderHelp.fillBoll(ref bitStream, ref oneTargetAtk);
            BinaryReaderHelp.fillBoll(ref bitStream, ref oneTargetAtkNotUseTarget);
            BinaryReaderHelp.fillFloat(ref bitStream, ref minActionTime);
            BinaryReaderHelp.fillFloat(ref bitStream, ref maxActionTime);
            BinaryReaderHelp.fillint32(ref bitStream, ref superArmorLevel);
            BinaryReaderHelp.fillint32(ref bitStream, ref AttackLv);
            BinaryReaderHelp.fillBoll(ref bitStream, ref hitAutoDestory);
            BinaryReaderHelp.fillint32(ref bitStream, ref life);
            BinaryReaderHelp.fillBoll(ref bitStream, ref hitLieDown);
            BinaryReaderHelp.fillBoll(ref bitStream, ref powerDirTarget);
            // The four base forces are read first (X, Y, air X, air Y), then the four Aspeeds in
            // the same order. This is not the order in which the fields are declared.
            BinaryReaderHelp.fillFloat(ref bitStream, ref powerX);
            BinaryReaderHelp.fillFloat(ref bitStream, ref powerY);
            BinaryReaderHelp.fillFloat(ref bitStream, ref powerXAir);
            BinaryReaderHelp.fillFloat(ref bitStream, ref powerYAir);
            BinaryReaderHelp.fillFloat(ref bitStream, ref powerXAspeed);
            BinaryReaderHelp.fillFloat(ref bitStream, ref powerYAspeed);
            BinaryReaderHelp.fillFloat(ref bitStream, ref powerXAirAspeed);
            BinaryReaderHelp.fillFloat(ref bitStream, ref powerYAirAspeed);
            BinaryReaderHelp.fillint32(ref bitStream, ref numbType);
            BinaryReaderHelp.fillint32(ref bitStream, ref airNumbType);
            BinaryReaderHelp.fillint32(ref bitStream, ref hitStopFrame);
            BinaryReaderHelp.fillint32(ref bitStream, ref bearStopFrame);
            BinaryReaderHelp.fillBoll(ref bitStream, ref knockDown);
            BinaryReaderHelp.fillBoll(ref bitStream, ref airDown);
            BinaryReaderHelp.fillBoll(ref bitStream, ref airKnockOut);
            BinaryReaderHelp.fillBoll(ref bitStream, ref enforceLanden);
            BinaryReaderHelp.fillBoll(ref bitStream, ref enforceFlyying);
            BinaryReaderHelp.fillBoll(ref bitStream, ref enforceLocate);

            // locator is read between the enforce flags and crampFrame, even though it is declared
            // near the end of the class.
            BinaryReaderHelp.fillVector(ref bitStream, ref locator);          

            BinaryReaderHelp.fillint32(ref bitStream, ref crampFrame);
            BinaryReaderHelp.fillBoll(ref bitStream, ref closeUpNumb);         
            BinaryReaderHelp.fillBoll(ref bitStream, ref BeHurtNotStop);             
            BinaryReaderHelp.fillBoll(ref bitStream, ref gameObjectLinkHitStopFrame);
            BinaryReaderHelp.fillString(ref bitStream, ref bingBoneName);
            BinaryReaderHelp.fillint32(ref bitStream, ref bingBoneFrame);
            BinaryReaderHelp.fillBoll(ref bitStream, ref debufferID);
            BinaryReaderHelp.fillBoll(ref bitStream, ref IsForceHit);
            BinaryReaderHelp.fillint32(ref bitStream, ref AngerNum);

            BinaryReaderHelp.fillFloat(ref bitStream, ref CameraShockPower);
            BinaryReaderHelp.fillFloat(ref bitStream, ref CameraShockTime);
            BinaryReaderHelp.fillFloat(ref bitStream, ref CameraShockDecay);

            BinaryReaderHelp.fillString(ref bitStream, ref EffectUrl);
            BinaryReaderHelp.fillFloat(ref bitStream, ref EffectSize);
            BinaryReaderHelp.fillFloat(ref bitStream, ref EffectLifeTime);
            BinaryReaderHelp.fillFloat(ref bitStream, ref EffectSpeed);

            BinaryReaderHelp.fillString(ref bitStream, ref url);
            BinaryReaderHelp.fillFloat(ref bitStream, ref vol);
            // First read of startTime, which comes right after the sound volume.
            BinaryReaderHelp.fillint32(ref bitStream, ref startTime);

            BinaryReaderHelp.fillBoll(ref bitStream, ref hitPointByBearer);
            BinaryReaderHelp.fillVector(ref bitStream, ref localPosition);

            // Second read of startTime. If the stream holds 5 in the first slot and 8 here, the
            // field ends up as 8. The first value is overwritten, but it still has to be read so
            // that the later fields line up.
            BinaryReaderHelp.fillint32(ref bitStream, ref startTime);
            // The cells come last and replace hitBoxCellInputList completely through the out
            // parameter.
            BinaryReaderHelp.fillObjectList<HitBoxCellInput>(ref bitStream, out hitBoxCellInputList);
        }

        /// <summary>
        /// Writes the same order that readStream expects, so a change here needs the matching
        /// change there.
        /// </summary>
        public void writeStram(ref BinaryWriter bitStream) {
            BinaryWriteHelp.writeString(ref bitStream, ref hitBoxName);
            BinaryWriteHelp.writeString(ref bitStream, ref ActionLabel);
            BinaryWriteHelp.writeBoll(ref bitStream, ref isAttackbox);
            BinaryWriteHelp.writeBoll(ref bitStream, ref isHurtbox);
            BinaryWriteHelp.writeBoll(ref bitStream, ref oneTargetAtk);
            BinaryWriteHelp.writeBoll(ref bitStream, ref oneTargetAtkNotUseTarget);
            BinaryWriteHelp.writeFloat(ref bitStream, ref minActionTime);
            BinaryWriteHelp.writeFloat(ref bitStream, ref maxActionTime);
            BinaryWriteHelp.writeint32(ref bitStream, ref superArmorLevel);
            BinaryWriteHelp.writeint32(ref bitStream, ref AttackLv);
            BinaryWriteHelp.writeBoll(ref bitStream, ref hitAutoDestory);
            BinaryWriteHelp.writeint32(ref bitStream, ref life);
            BinaryWriteHelp.writeBoll(ref bitStream, ref hitLieDown);
            BinaryWriteHelp.writeBoll(ref bitStream, ref powerDirTarget);
            BinaryWriteHelp.writeFloat(ref bitStream, ref powerX);
            BinaryWriteHelp.writeFloat(ref bitStream, ref powerY);
            BinaryWriteHelp.writeFloat(ref bitStream, ref powerXAir);
            BinaryWriteHelp.writeFloat(ref bitStream, ref powerYAir);
            BinaryWriteHelp.writeFloat(ref bitStream, ref powerXAspeed);
            BinaryWriteHelp.writeFloat(ref bitStream, ref powerYAspeed);
            BinaryWriteHelp.writeFloat(ref bitStream, ref powerXAirAspeed);
            BinaryWriteHelp.writeFloat(ref bitStream, ref powerYAirAspeed);
            BinaryWriteHelp.writeint32(ref bitStream, ref numbType);
            BinaryWriteHelp.writeint32(ref bitStream, ref airNumbType);
            BinaryWriteHelp.writeint32(ref bitStream, ref hitStopFrame);
            BinaryWriteHelp.writeint32(ref bitStream, ref bearStopFrame);
            BinaryWriteHelp.writeBoll(ref bitStream, ref knockDown);
            BinaryWriteHelp.writeBoll(ref bitStream, ref airDown);
            BinaryWriteHelp.writeBoll(ref bitStream, ref airKnockOut);
            BinaryWriteHelp.writeBoll(ref bitStream, ref enforceLanden);
            BinaryWriteHelp.writeBoll(ref bitStream, ref enforceFlyying);
            BinaryWriteHelp.writeBoll(ref bitStream, ref enforceLocate);

            BinaryWriteHelp.writeVector(ref bitStream, ref locator);          

            BinaryWriteHelp.writeint32(ref bitStream, ref crampFrame);
            BinaryWriteHelp.writeBoll(ref bitStream, ref closeUpNumb);         
            BinaryWriteHelp.writeBoll(ref bitStream, ref BeHurtNotStop);             
            BinaryWriteHelp.writeBoll(ref bitStream, ref gameObjectLinkHitStopFrame);
            BinaryWriteHelp.writeString(ref bitStream, ref bingBoneName);
            BinaryWriteHelp.writeint32(ref bitStream, ref bingBoneFrame);
            BinaryWriteHelp.writeBoll(ref bitStream, ref debufferID);
            BinaryWriteHelp.writeBoll(ref bitStream, ref IsForceHit);
            BinaryWriteHelp.writeint32(ref bitStream, ref AngerNum);

            BinaryWriteHelp.writeFloat(ref bitStream, ref CameraShockPower);
            BinaryWriteHelp.writeFloat(ref bitStream, ref CameraShockTime);
            BinaryWriteHelp.writeFloat(ref bitStream, ref CameraShockDecay);

            BinaryWriteHelp.writeString(ref bitStream, ref EffectUrl);
            BinaryWriteHelp.writeFloat(ref bitStream, ref EffectSize);
            BinaryWriteHelp.writeFloat(ref bitStream, ref EffectLifeTime);
            BinaryWriteHelp.writeFloat(ref bitStream, ref EffectSpeed);

            BinaryWriteHelp.writeString(ref bitStream, ref url);
            BinaryWriteHelp.writeFloat(ref bitStream, ref vol);
            // First of the two startTime writes; it matches the read that follows the volume.
            BinaryWriteHelp.writeint32(ref bitStream, ref startTime);

            BinaryWriteHelp.writeBoll(ref bitStream, ref hitPointByBearer);
            BinaryWriteHelp.writeVector(ref bitStream, ref localPosition);

            // Second startTime write, carrying the same value as the first, so the stream keeps
            // the two slots that readStream reads.
            BinaryWriteHelp.writeint32(ref bitStream, ref startTime);
            BinaryWriteHelp.writeObjectList<HitBoxCellInput>(ref bitStream, ref hitBoxCellInputList);	
		}		

		
	}


}
