/*
 * Tracks the loading of config tables. initHeadData asks CfgData to register onLoaded for every
 * table and return how many there are, then starts loading. onLoaded counts callbacks, dispatches
 * EventInitComplete once that count reaches the total, and reports loading progress after each
 * table.
 */
using System.Collections.Generic;
using Engine;
using Engine.Utility;


    public class TableData : LuaEventListener
    {
        public const string EventInitComplete = "EventInitComplete";
        private int loadTotal;
        private int loadedCount;

        public TableData()
        {
        }

        public void initHeadData()
        {
            this.loadTotal = CfgData.Instance().initHeadData(new CfgData.LoadedCallBack(this.onLoaded));
            // The counter is reset before loading starts, so a second call counts from zero again.
            this.loadedCount = 0;
            ClientData.loadingData.addTotal(this.loadTotal);
            CfgData.Instance().loadDataStart();
        }

        private void onLoaded(string url, object dic, List<object> dicValues)
        {
            this.loadedCount++;
            // The check is >= rather than ==, so extra callbacks dispatch the event again.
            if (this.loadedCount >= this.loadTotal)
            {
                this.dispatchEventWith(EventInitComplete, null);
            }
            ClientData.loadingData.doProgress("数据表加载完成: " + url);
        }
    }
