/*
 * Wraps an NGUI UISlider and forwards its value changes and drag-finished notifications to Lua
 * functions. bind registers two C# handlers on the slider. Each handler calls its Lua function
 * with the stored table as the only argument, and does nothing until both the table and the
 * function are set.
 */
using Engine.Utility;
using UnityEngine;
using LuaInterface;

namespace UISystem
{
    public class Slider : DisplayObject
    {
        private UISlider _slider;


        /// <summary>
        /// Each callback is a pair of a table and a function. Passing null for either one to the
        /// setter turns that callback off.
        /// </summary>
        private LuaTable luaChangeCallBackObj;
        private LuaFunction luaChangeCallBackFunc;

        private LuaTable luaDragFinishedCallBackObj;
        private LuaFunction luaDragFinishedCallBackFunc;

        public Slider()
        {
        }

        protected override void bind(GameObject gameObject)
        {
            if (gameObject == null)
            {
                DeBugLogger.LogError("创建{0} 绑定 GameObject 对象为空", this.GetType().FullName);
                return;
            }
            _slider = gameObject.GetComponent<UISlider>();
            if (_slider == null)
            {
                DeBugLogger.LogError("{0}不含UISlider组件,不能绑定", gameObject.name);
                return;
            }

            _slider.onChange.Add(new EventDelegate(CSOnChange));
            // onDragFinished is assigned rather than added to, so it replaces any handler already
            // on the slider, while onChange keeps its existing entries.
            _slider.onDragFinished = CSOnDragFinished;
            base.bind(gameObject);
        }

        public float value
        {
            get { return _slider.value; }
            set { _slider.value = value; }
        }
        
        private void CSOnChange()
        {
            if (luaChangeCallBackObj != null && luaChangeCallBackFunc != null)
            {
                luaChangeCallBackFunc.Call(luaChangeCallBackObj);
            }
        }

        private void CSOnDragFinished() 
        {
            if (luaDragFinishedCallBackObj != null && luaDragFinishedCallBackFunc != null) 
            {
                luaDragFinishedCallBackFunc.Call(luaDragFinishedCallBackObj);
            }

        }

        public void setLuaOnDragFinished(LuaTable luaObj, LuaFunction callBack)
        {
            this.luaDragFinishedCallBackFunc = callBack;
            this.luaDragFinishedCallBackObj = luaObj;
        }
        public void setLuaOnChange(LuaTable luaObj,LuaFunction callBack)
        {
            this.luaChangeCallBackObj = luaObj;
            this.luaChangeCallBackFunc = callBack;
        }

        public override void release()
        {
            _slider = null;
            base.release();
        }
    }
}
