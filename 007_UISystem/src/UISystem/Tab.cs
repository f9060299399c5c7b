/*
 * Presents a GameObject that carries NGUI's UIToggle and UIToggledObjects components as a tab.
 * bind looks up both components and hooks onToggleValueChange into the toggle's onChange list, so
 * any change of toggle state runs through one handler. When the toggle turns on, the handler plays
 * the click sound and dispatches EVENT_SHOW, and when it turns off it dispatches EVENT_HIDE. value
 * and visible both read and write the same toggle state. The add/remove methods edit the activate
 * and deactivate lists that UIToggledObjects switches along with the toggle.
 */
using UnityEngine;
using Engine.Utility;
namespace UISystem
{
    public class Tab : DisplayObject
    {
        /// <summary>
        /// Assigned only in bind, after UIToggledObjects was found; value and visible dereference
        /// it, so they need a successful bind first.
        /// </summary>
        private UIToggle toggle = null;

        private UIToggledObjects toggleComponents = null;
        private EventDelegate onChangeEvent = null;

        /// <summary>
        /// A null or empty name turns the click sound off, because onToggleValueChange checks it
        /// before playing.
        /// </summary>
        private string m_clickSound = "music_ui_click";
        public Tab()
        {
        }
        public string clickSound
        {
            get
            {
                return m_clickSound;
            }
            set
            {
                m_clickSound = value;
            }
        }
        /// <summary>
        /// Each missing piece logs and returns before base.bind, so the wrapper stays unbound. A
        /// missing UIToggle still leaves toggleComponents set.
        /// </summary>
        protected override void bind(UnityEngine.GameObject gameObject)
        {
            if (gameObject == null)
            {
                DeBugLogger.LogError("创建{0} 绑定 GameObject 对象为空", this.GetType().FullName);
                return;
            }
            toggleComponents = gameObject.GetComponent<UIToggledObjects>();
            if (toggleComponents == null)
            {
                DeBugLogger.LogError("{0}不含UIToggledObjects组件,不能绑定", gameObject.name);
                return;
            }
            toggle = gameObject.GetComponent<UIToggle>();
            if (toggle == null)
            {
                DeBugLogger.LogError("{0}不含UIToggle组件,不能绑定", gameObject.name);
                return;
            }
            // From here on, every toggle change, including writes through value or visible, ends
            // in onToggleValueChange.
            onChangeEvent = new EventDelegate(onToggleValueChange);
            toggle.onChange.Add(onChangeEvent);
            base.bind(gameObject);
        }

        public bool value
        {
            get
            {
                return toggle.value;
            }
            set
            {
                // Writing only on a real change keeps a same-value assignment from reaching the
                // toggle at all.
                if (toggle.value != value)
                {
                    toggle.value = value;
                }
            }
        }
        /// <summary>
        /// visibility maps onto the checked state rather than GameObject activity. Setting false
        /// unchecks the tab and so leads to EVENT_HIDE. Unlike value, the setter writes without
        /// comparing first.
        /// </summary>
        public override bool visible
        {
            get
            {
                return toggle.value;
            }
            set
            {
                toggle.value = value;
            }
        }

        private void onToggleValueChange()
        {
            if (toggle.value)
            {
                    // The first activation of a toggle marked startsActive counts as setup: the
                    // flag is cleared and the sound skipped, so only later activations click.
                    // EVENT_SHOW goes out in both cases.
                    if (toggle.startsActive)
                    {
                        toggle.startsActive = false;
                    }
                    else if(!string.IsNullOrEmpty(m_clickSound))
                    {
                        SoundMgr.Instance.PlaySE(new SoundData(clickSound), SOUND_SE_GROUP.UI);
                    }
                    dispatchEventWith(EVENT_SHOW, null);

            }
            else
            {
                dispatchEventWith(EVENT_HIDE, null);
            }
        }

        /// <summary>
        /// Does nothing before bind or for a null or unattached object. Otherwise the object's
        /// GameObject joins the list switched on with this tab.
        /// </summary>
        public void addActivate(DisplayObject dis)
        {
            if (toggleComponents == null || dis == null || dis.gameObject == null)
            {
                return;
            }
            if(dis != null)
            {
                toggleComponents.activate.Add(dis.gameObject);
            }
        }

        public void removeActivate(DisplayObject dis)
        {
            if (toggleComponents == null || dis == null || dis.gameObject == null)
            {
                return;
            }
            toggleComponents.activate.Remove(dis.gameObject);
        }

        /// <summary>
        /// Same guards as addActivate. The GameObject joins the list switched off when this tab
        /// turns on.
        /// </summary>
        public void addDeactivate(DisplayObject  dis)
        {
            if (toggleComponents == null || dis == null || dis.gameObject == null)
            {
                return;
            }
            toggleComponents.deactivate.Add(dis.gameObject);
        }

        public void removeDeactivate(DisplayObject dis)
        {
            if (toggleComponents == null || dis == null || dis.gameObject == null)
            {
                return;
            }
            toggleComponents.deactivate.Remove(dis.gameObject);
        }
    }
}
