/*
 * Wraps an NGUI UIInput as a one-line text field and re-raises its change and submit callbacks as
 * OnChange and OnSubmit events carrying this object. bind checks for a UIInput, its label and a
 * BoxCollider before keeping any reference. It then hands the label's GameObject to the TextField
 * base, so the inherited text members act on that label. The string properties translate between
 * enum names and UIInput settings. Every property reads _input, so each one needs a successful
 * bind first.
 */
using System;
using Engine.Utility;
using UnityEngine;

namespace UISystem
{
    //一行输入框控件
    public class InputTextField : TextField
    {
        public const string  OnChange = "OnChange";
        public const string  OnSubmit = "OnSubmit";

        private UILabel _label;
        private UIInput _input;
        private string _labelTip = string.Empty;
        
        public InputTextField()
        {
        }

        /// <summary>
        /// Takes and returns the name of a UIInput.InputType member. Enum.Parse throws on a name
        /// that does not match, and Validation and KeyboardType below work the same way.
        /// </summary>
        public string InputType
        {
            set { _input.inputType = (UIInput.InputType)Enum.Parse(typeof(UIInput.InputType), value); }
            get { return Enum.GetName(typeof(UIInput.InputType), _input.inputType); }
        }

        public string Validation
        {
            set { _input.validation = (UIInput.Validation)Enum.Parse(typeof(UIInput.Validation), value); }
            get { return Enum.GetName(typeof(UIInput.Validation), _input.validation); }
        }

        public string KeyboardType
        {
            set { _input.keyboardType = (UIInput.KeyboardType)Enum.Parse(typeof(UIInput.KeyboardType), value); }
            get { return Enum.GetName(typeof(UIInput.KeyboardType), _input.keyboardType); }
        }

        public int CharacterLimit
        {
            set { _input.characterLimit = value; }
            get { return _input.characterLimit; }
        }

        protected override void bind(GameObject gameObject)
        {
            UIInput input = gameObject.GetComponent<UIInput>();
            if (input == null)
            {
                DeBugLogger.LogError("{0}没有UIInput组件,不能绑定", gameObject.name);
                return;
            }
            if (input.label == null)
            {
                DeBugLogger.LogError("{0}.label没有绑定Label对象", gameObject.name);
                return;
            }
            BoxCollider col = gameObject.GetComponent<BoxCollider>();
            if (col == null)
            {
                DeBugLogger.LogError("{0}没有BoxCollider组件,不能绑定", gameObject.name);
                return;
            }
            // References and listeners are set only after all three checks pass, so a failed bind
            // leaves _input null.
            _input = input;
            _label = input.label;
            EventDelegate.Add(_input.onChange, onChange); 
            EventDelegate.Add(_input.onSubmit, onSubmit);
            base.bind(input.label.gameObject);
        }

        public string labelTip
        {
            set { _input.defaultText = value; }
            get { return _input.defaultText; }
        }

        public string value
        {
            get { return _input.value; }
            set { _input.value = value; }
        }

        private void onChange()
        {
            // An empty input, or one equal to _labelTip, puts _labelTip into the label text before
            // listeners are told.
            if (value.Length == 0 || value == _labelTip)
            {
                this.text = _labelTip;
            }
            this.dispatchEventWith(OnChange,this);            
        }

        private void onSubmit()
        {
            this.dispatchEventWith(OnSubmit, this);                   
        }

        public  override void release()
        {
            _label = null;
            base.release();
        }
    }
}
