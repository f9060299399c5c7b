/*
 * Recognises timed key-input combos frame by frame and reports completed ones to registered
 * listeners. Combo strings are parsed into ComboData step lists. Call update once per frame, after
 * the current key states have been set with setKeyDown. Each update seeds a fresh JudgeData
 * candidate for every registered combo, advances the candidates kept from earlier frames, and
 * moves finished combos into a result list. That list is then broadcast either in full or, in
 * exclusion mode, one result per final key. JudgeData and ComboResultData objects are recycled
 * through two pool lists, and the previous frame's key states are kept so that presses and
 * releases can be told apart.
 */
using System;
using System.Collections.Generic;
using Client;

namespace SkillSystem
{
    /// <summary>
    /// Listeners are reached through IComboInput.receivedCombo, and subclasses can override isDown,
    /// recordKeyState and judgeInput to change how keys are read and how steps are matched.
    /// </summary>
    public class ComboInput
    {
        /// <summary>
        /// Listeners that receive every announced combo string, in registration order; duplicates
        /// are allowed and would be notified twice.
        /// </summary>
        protected List<IComboInput> _reserveList = null;
        /// <summary>
        /// Registered combo definitions; each one spawns a new candidate on every update.
        /// </summary>
        protected List<ComboData> _comboList = null;
        /// <summary>
        /// Free pools: released JudgeData and ComboResultData objects are kept here and handed out
        /// again after reset.
        /// </summary>
        protected List<JudgeData> _combojudgeListFeelPool = null;
        protected List<ComboResultData> _comboResultDataListFeelPool = null;
        /// <summary>
        /// Candidates carried over from earlier frames that are still waiting for their next step.
        /// </summary>
        protected List<JudgeData> _judgeList = null;
        /// <summary>
        /// Candidates created by this frame's addJudgeData that are still waiting; they are
        /// appended to _judgeList only after judge has run, so they are not tested twice in one
        /// frame.
        /// </summary>
        protected List<JudgeData> newJudgeDatas = null;
        /// <summary>
        /// Completed combos awaiting announcement; each stays until its extendFrame counter runs
        /// out.
        /// </summary>
        protected List<ComboResultData> _resultList = null;
        /// <summary>
        /// When true, update announces only the best result per final key (notice_exclusion)
        /// instead of every result.
        /// </summary>
        private bool _exclusionMode = false;
        /// <summary>
        /// Current key state per label for this frame, written by setKeyDown.
        /// </summary>
        protected Dictionary<string, bool> _keyState = null;
        /// <summary>
        /// Snapshot of _keyState from the end of the previous update; comparing the two detects
        /// presses and releases.
        /// </summary>
        protected Dictionary<string, bool> _keyStateMark = null;
        public ComboInput(bool exclusionMode)
        {
            _exclusionMode = exclusionMode;
            _reserveList = new List<IComboInput>();
            _keyState = new Dictionary<string, bool>();
            _keyStateMark = new Dictionary<string, bool>();
            _comboList = new List<ComboData>();
            _combojudgeListFeelPool = new List<JudgeData>();
            _comboResultDataListFeelPool = new List<ComboResultData>();
            _judgeList = new List<JudgeData>();
            newJudgeDatas = new List<JudgeData>();
            _resultList = new List<ComboResultData>();
        }

        public ComboInput()
        {
            _exclusionMode = false;
            _reserveList = new List<IComboInput>();
            _keyState = new Dictionary<string, bool>();
            _keyStateMark = new Dictionary<string, bool>();
            _comboList = new List<ComboData>();
            _combojudgeListFeelPool = new List<JudgeData>();
            _comboResultDataListFeelPool = new List<ComboResultData>();
            newJudgeDatas = new List<JudgeData>();
            _judgeList = new List<JudgeData>();
            _resultList = new List<ComboResultData>();

        }
        /// <summary>
        /// Removes only the definitions; candidates already in _judgeList and pending results keep
        /// running.
        /// </summary>
        public void resetComboList()
        {
            _comboList.Clear();
        }
        /// <summary>
        /// Orders results by ascending priority value, so a smaller number is announced first and
        /// wins in exclusion mode.
        /// </summary>
        protected ComboResultDataCompare comboResultDataCompare = new ComboResultDataCompare();
        /// <summary>
        /// Nulls every list, so any later call that touches them throws NullReferenceException;
        /// call it last.
        /// </summary>
        public void dispose()
        {
            comboResultDataCompare = null;
            _reserveList = null;
            _comboList = null;
            _combojudgeListFeelPool = null;
            _comboResultDataListFeelPool = null;
            newJudgeDatas = null;
            _judgeList = null;
            _resultList = null;
            _keyState = null;
            _keyStateMark = null;

        }
        public void setKeyDown(string key, bool isDown)
        {
            _keyState[key] = isDown;
        }
        /// <summary>
        /// Gives every label in GlobalData.keyLabelList an entry; recordKeyState reads _keyState
        /// with the indexer, which throws for a label that was never set.
        /// </summary>
        public void resetKey()
        {
            for (int i = 0; i < GlobalData.keyLabelList.Count; i++)
            {
                _keyState[GlobalData.keyLabelList[i]] = false;
            }
        }
        public void addCombo(string combo, int priority, int extendFrame)
        {
            ComboData cd = getComboData(combo, priority, extendFrame);
            _comboList.Add(cd);
        }

        public ComboData getComboData(string combo, int priority)
        {
            return getComboData(combo, priority, 0);

        }
        /// <summary>
        /// Parses comma-separated steps of the form label(TT)=low-high or
        /// label(TT)=low-high-duration. Example: "J(KD)=0-0,K(KH)=0-30-10" yields J key down in
        /// frames 0 to 0, then K held in frames 0 to 30 for 10 counted frames. Windows are counted
        /// from the candidate's creation, not from the previous step.
        /// </summary>
        public ComboData getComboData(string combo, int priority, int extendFrame)
        {

            ComboData cd = new ComboData();
            cd.combo = combo;
            cd.priority = priority;
            cd.extendFrame = extendFrame;
            string[] oarr = combo.Split(',');
            for (int i = 0; i < oarr.Length; i++)
            {
                string key = oarr[i];
                int sIndex = key.IndexOf("(");

                string label = key.Substring(0, sIndex);
                // Only the two characters right after '(' are read as the type; anything between
                // them and '=' is ignored.
                int type = getInputType(key.Substring(sIndex + 1, 2));

                // Range text starts after the first '='; a missing third part leaves duration 0,
                // so a hold step then passes as soon as the key is seen held.
                int rangIndex = key.IndexOf("=") + 1;
                string range = key.Substring(rangIndex);

                string[] arr = range.Split('-');
                int lowLimit = int.Parse(arr[0]);
                int highLimit = int.Parse(arr[1]);
                int duration = 0;
                if (arr.Length > 2)
                    duration = int.Parse(arr[2]);

                InputOrderData iod = new InputOrderData(label, type, lowLimit, highLimit, duration);
                cd.ordweList.Add(iod);
            }
            return cd;
        }

        /// <summary>
        /// Maps KD, KU and KH to the InputType codes 1, 2 and 3; any other text gives 0, which
        /// judgeInput treats as a failed step.
        /// </summary>
        public static int getInputType(string str)
        {
            int type = 0;
            switch (str)
            {
                case "KD":
                    type = 1;
                    break;
                case "KU":
                    type = 2;
                    break;
                case "KH":
                    type = 3;
                    break;
            }
            return type;
        }

        /// <summary>
        /// A label never set counts as up.
        /// </summary>
        public virtual bool isDown(string keycode)
        {
            if (!_keyState.ContainsKey(keycode))
            {
                return false;
            }
            return _keyState[keycode];
        }
        /// <summary>
        /// Runs at the end of update, after judging, so the next frame compares against this
        /// frame's keys.
        /// </summary>
        public virtual void recordKeyState()
        {
            for (int i = 0; i < GlobalData.keyLabelList.Count; i++)
            {
                _keyStateMark[GlobalData.keyLabelList[i]] = _keyState[GlobalData.keyLabelList[i]];
            }
        }
        /// <summary>
        /// Order matters: new candidates are seeded and tested first, then older ones are advanced,
        /// and only then are new waiting ones merged in, so no candidate is judged twice in a
        /// frame; results are announced before the key snapshot is taken.
        /// </summary>
        public void update()
        {

            //遍历现有队列，添加 满足可入队列的条件
            addJudgeData();
            judge();

            //将新加入的入队列
            _judgeList.AddRange(newJudgeDatas);
            if (!_exclusionMode)
            {
                notice();
            }
            else
            {
                notice_exclusion();
            }
            //需要记录上一次按键的状态
            recordKeyState();
        }
        /// <summary>
        /// Takes the first pooled object and resets it to step 0 and frame 0, or allocates one when
        /// the pool is empty.
        /// </summary>
        private JudgeData getJudgeData(ComboData combo)
        {
            JudgeData reval;
            if (_combojudgeListFeelPool.Count > 0)
            {
                reval = _combojudgeListFeelPool[0];
                reval.reset(combo);
                _combojudgeListFeelPool.RemoveAt(0);
            }
            else
            {
                reval = new JudgeData(combo);
            }
            return reval;

        }
        /// <summary>
        /// The Contains check keeps an object from entering the pool twice, which would hand one
        /// instance to two users.
        /// </summary>
        private void freeJudgeData(JudgeData jd)
        {
            if (!_combojudgeListFeelPool.Contains(jd))
            {
                _combojudgeListFeelPool.Add(jd);
            }
        }
        private ComboResultData getComboResultData(ComboData combo)
        {
            ComboResultData reval;
            if (_comboResultDataListFeelPool.Count > 0)
            {
                reval = _comboResultDataListFeelPool[0];
                reval.reset(combo);
                _comboResultDataListFeelPool.RemoveAt(0);
            }
            else
            {
                reval = new ComboResultData(combo);
            }
            return reval;

        }
        private void freeComboResultData(ComboResultData cd)
        {
            if (!_comboResultDataListFeelPool.Contains(cd))
            {
                _comboResultDataListFeelPool.Add(cd);
            }
        }
        /// <summary>
        /// 判断按键是否满足下一个指令条件，若满足则做标记，同时记录当前帧数时间
        /// </summary>
        protected void addJudgeData()
        {
            // Every combo gets a new candidate each frame, so a combo can start on any frame.
            // Steps are tried in a loop, all at runFrame 0, and only a candidate returning 0 is
            // carried over. Example "A(KD)=0-0,B(KD)=0-10": pressing A passes step 0, B is not
            // newly down, so it waits; a step whose window starts after frame 0 returns 2 and
            // drops it.
            newJudgeDatas.Clear();
            for (int i = 0; i < _comboList.Count; i++)
            {

                JudgeData jd = getJudgeData(_comboList[i]);
                while (true)
                {
                    if (judgeInput(jd) == 1)
                    {//如果判断出按键满足条件则将step增加
                        jd.step++;

                        if (jd.step >= jd.comboData.ordweList.Count)
                        {//如果已经到了最后一个指令，也就是说连击已经完成
                            _resultList.Add(getComboResultData(jd.comboData));//添加到结果队列
                            break;
                        }
                    }
                    else if (judgeInput(jd) == 0)
                    {//如果为0，也就是继续等待
                        newJudgeDatas.Add(jd);
                        break;
                    }
                    else
                    {
                        break;
                    }
                }

                // Advances after judging, so next frame's judge sees this candidate at frame 1.
                jd.runFrame++;
            }
        }
        protected void judge()
        {
            // Removing at i and stepping i back keeps the loop on the element that slid into the
            // removed slot.
            for (int i = 0; i < _judgeList.Count; i++)
            {
                JudgeData jd = _judgeList[i];
                // Lets the hold counter rise at most once this frame, although judgeInput may be
                // called several times in this loop.
                jd.countReady = true;
                while (true)
                {
                    if (judgeInput(jd) == 1)
                    {//如果判断出按键满足条件则将step增加
                        jd.step++;

                        if (jd.step >= jd.comboData.ordweList.Count)
                        {//如果已经到了最后一个指令，也就是说连击已经完成
                            _resultList.Add(getComboResultData(jd.comboData));//添加到结果队列
                            freeJudgeData(jd);
                            _judgeList.RemoveRange(i, 1);
                            i--;
                            break;
                        }
                    }
                    else if (judgeInput(jd) == 2)
                    {//如果为2，则删除
                        freeJudgeData(jd);
                        _judgeList.RemoveRange(i, 1);
                        i--;
                        break;
                    }
                    else
                    {
                        break;
                    }
                }



                jd.runFrame++;
            }
        }

        /// <summary>
        /// 判断下一个指令
        /// </summary>
        /// <returns>1为执行成功，0为继续判断，2为判断失败</returns>
        protected virtual int judgeInput(JudgeData jd)
        {
            // The window is checked first: outside lowLim..highLim, whether before or after, the
            // result is 2.
            int reval = 0;
             InputOrderData iod = jd.comboData.ordweList[jd.step];
             if (jd.runFrame >= iod.lowLim  && jd.runFrame <= iod.highLim)
            {
                // Key down: up or unrecorded last frame, down now.
                if (iod.type == InputType.KeyDown)
                {
                    if ((!_keyStateMark.ContainsKey(iod.label) || _keyStateMark[iod.label] == false) && isDown(iod.label))
                    {
                        reval = 1;
                    }
                }
                else if (iod.type == InputType.KeyUp)
                {
                    // Key up: down last frame, up now.
                    if (_keyStateMark.ContainsKey(iod.label) && _keyStateMark[iod.label] == true && !isDown(iod.label))
                    {
                        reval = 1;
                    }
                }
                else if (iod.type == InputType.KeyHold)
                {
                       // Hold: down last frame and now. count rises once per frame while
                       // countReady is set, and the step passes once count reaches duration; an
                       // unheld key leaves 0, so the candidate waits. Example: duration 3 passes
                       // on the third judged frame held.
                       if (_keyStateMark.ContainsKey(iod.label) && _keyStateMark[iod.label] == true && isDown(iod.label))
                       {
                           //有按下此键
                        if (jd.countReady == true )
                        {
                            jd.count++;
                            jd.countReady = false;
                        }
                        
                        if (jd.count >= iod.duration)
                        {
                        
                            reval = 1;
                        }
                    }
                }
                else
                {
                    // Type 0 from an unknown code fails the step.
                    reval = 2;
                }
            }

            else
            {
                reval = 2;
            }

            return reval;
        }
        /// <summary>
        /// Scratch collections reused by notice_exclusion on every frame.
        /// </summary>
        Dictionary<string, ComboResultData> map = new Dictionary<string, ComboResultData>();
        List<ComboResultData> list = new List<ComboResultData>();
        protected void notice()
        {

            // Each result is announced every frame, in ascending priority value, until extendFrame
            // runs out. Example: extendFrame 3 is announced on three frames (2, 1, then 0 and
            // removed); extendFrame 0 or 1 is announced once.
            _resultList.Sort(comboResultDataCompare);
            for (int i = 0; i < _resultList.Count; i++)
            {
                ComboResultData crd = _resultList[i];
                noticeCombo(crd.combo);
                crd.extendFrame--;
                if (crd.extendFrame <= 0)
                {
                    freeComboResultData(crd);
                    _resultList.RemoveRange(i, 1);
                    i--;
                }
            }
        }
        protected void notice_exclusion()
        {
            map.Clear();
            list.Clear();
            for (int i = 0; i < _resultList.Count; i++)
            {
                ComboResultData crd = _resultList[i];
                // Groups results by the label of their final step; the smallest priority value
                // wins, and on a tie the earlier entry stays.
                if (!map.ContainsKey(crd.lastKeyCode))
                {
                    map[crd.lastKeyCode] = crd;
                }
                else
                {
                    //key存在
                    ComboResultData crdk = map[crd.lastKeyCode];
                    if (crd.priority < crdk.priority)
                    {//替换指令 
                        map[crd.lastKeyCode] = crd;
                    }
                }
                // Expiry is counted for every result, winner or not; a result expiring now is
                // still in map and is announced this frame.
                crd.extendFrame--;
                if (crd.extendFrame <= 0)
                {//抛出
                    freeComboResultData(crd);
                    _resultList.RemoveRange(i, 1);
                    i--;
                }
            }
            //转换上去
            foreach (KeyValuePair<string, ComboResultData> kv in map)
            {
                list.Add(kv.Value);
            }
            // Example: "A,B" with priority 2 and "C,B" with priority 1 both end on B, so only the
            // priority 1 combo is announced.
            list.Sort(comboResultDataCompare);

            for (int i = 0; i < list.Count; i++)
            {
                ComboResultData crd = list[i];
                noticeCombo(crd.combo);

            }
        }

        public void reserveCombo(IComboInput ob)
        {
            _reserveList.Add(ob);
        }
        /// <summary>
        /// Removes only the first registration that matches by reference.
        /// </summary>
        public void unreserveCombo(IComboInput ob)
        {
            for (int i = 0; i < _reserveList.Count; i++)
            {
                if (ob == _reserveList[i])
                {
                    _reserveList.RemoveRange(i, 1);
                    break;
                }
            }
        }
        /// <summary>
        /// Passes the combo's definition string to each listener in registration order.
        /// </summary>
        public void noticeCombo(string combo)
        {
            for (int i = 0; i < _reserveList.Count; i++)
            {
                IComboInput ci = _reserveList[i];
                ci.receivedCombo(combo);
            }
        }
        public class ComboResultDataCompare : IComparer<ComboResultData>
        {
            int IComparer<ComboResultData>.Compare(ComboResultData x, ComboResultData y)
            {
                return x.priority - y.priority;
            }

        }
    }

    /// <summary>
    /// A completed combo waiting to be announced; lastKeyCode is the label of the final step, used
    /// for exclusion grouping. The combo needs at least one step, or reading the last step throws.
    /// </summary>
    public class ComboResultData
    {

        public string combo;
        public int priority;
        public int extendFrame;
        public string lastKeyCode;
        public ComboResultData(ComboData cd)
        {
            combo = cd.combo;
            priority = cd.priority;
            extendFrame = cd.extendFrame;
            lastKeyCode = cd.ordweList[cd.ordweList.Count - 1].label;
        }

        public void reset(ComboData cd)
        {
            combo = cd.combo;
            priority = cd.priority;
            extendFrame = cd.extendFrame;
            lastKeyCode = cd.ordweList[cd.ordweList.Count - 1].label;
        }

    }
}
