using System;

namespace Lora_To_4G_win7_debugger
{
    /// <summary>
    /// One combo box choice: key is the text shown (DisplayMember "key"), value what is sent
    /// (ValueMember "value").
    /// </summary>
    public class valuepair
    {
        private string _key;
        private string _value;

        public string key { get { return _key; } set { _key = value; } }
        public string value { get { return _value; } set { _value = value; } }
    }
}
