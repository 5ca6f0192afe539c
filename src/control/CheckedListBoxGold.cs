/*
 * A CheckedListBox whose items are ComboBoxCharItem value/text pairs, with accessors that read and
 * write the checked state by item value rather than by index. Reads walk CheckedIndices and skip
 * items of any other type. Writes go through SetCheckedItemValue, which compares each given value
 * with every item's ItemValue. SqlQueryValue and CheckedItemValue are property views over these
 * same paths, so the string, array and ArrayListMsg forms all read and write the same checked
 * state.
 */
using System;
using System.Windows.Forms;
using System.Text;
using veldadex.trans.msg;

namespace veldadex.control
{
	public class CheckedListBoxGold:CheckedListBox {
        public CheckedListBoxGold() {
            // A single click toggles the check box instead of first selecting the row.
            this.CheckOnClick = true;
        }
		#region AddItem
		public void AddItem(string value,string text) {
            this.Items.Add(new ComboBoxCharItem(value,text));
		}
		public void AddItem(string value,string text,bool check) {
            this.Items.Add(new ComboBoxCharItem(value,text),check);
		}
        
        public ArrayListMsg CheckedItemValue {
            get {
                return GetCheckedItemValue();
            }
            set {
                this.SetCheckedItemValue(value);
            }
        }
		#endregion
        /// <summary>
        /// 选中的Item的sql语句查询用的value，即itemvalue转换成每个值需要带单引号形成
        /// ('1000300','023121')
        /// 括号前带反斜杠，构建sql语句时再替换成括号
        /// </summary>
        public string SqlQueryValue
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                if (CheckedIndices.Count > 0)
                {
                    // Example: checked values 1000 and A'B give \('1000','A''B'\); each quote
                    // inside a value is doubled and the list is wrapped in escaped parentheses.
                    // With nothing checked the result is an empty string, not \(\).
                    sb.Append("\\(");
                    for (int i = 0; i < CheckedIndices.Count; i++)
                    {
                        Int32 index = (Int32)CheckedIndices[i];
                        if (Items[index] is ComboBoxCharItem)
                        {
                            ComboBoxCharItem charItem = (ComboBoxCharItem)Items[index];
                            // Prefixing an empty string turns a null ItemValue into an empty
                            // string before Replace is called.
                            sb.Append("'" + ("" + charItem.ItemValue).Replace("'", "''") + "'");
                            if (i < CheckedIndices.Count - 1)
                            {
                                sb.Append(",");
                            }
                        }
                    }
                    sb.Append("\\)");
                }
                return sb.ToString();
            }
            set
            {
                // Reverses the getter: it strips the escaped parentheses and every single quote,
                // then splits on commas, so \('1','2'\) checks the items valued 1 and 2. An empty
                // string yields one empty entry.
                string strValue = value.Replace("\\(", "");
                strValue = strValue.Replace("\\)", "");
                strValue = strValue.Replace("'", "");
                string[] strItems = strValue.Split(',');
                SetCheckedItemValue(strItems);
            }
        }
        /// <summary>
        /// 选中的Item的名称构成的字符串，以逗号分隔
        /// </summary>
        public string CheckedItemText
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < CheckedIndices.Count; i++)
                {
                    Int32 index = (Int32)CheckedIndices[i];
                    if (Items[index] is ComboBoxCharItem)
                    {

                        ComboBoxCharItem charItem = (ComboBoxCharItem)Items[index];
                        // Each name is followed by a comma, so a non-empty result ends with one.
                        sb.Append(charItem.ItemText+",");
                    }
                }
                return sb.ToString();
            }
        }

        public void SetCheckedItemValue(string v_sSelectedItemValue,char v_cSeparater) {
            string[] strItem = v_sSelectedItemValue.Split(v_cSeparater);
            SetCheckedItemValue(strItem);
        }

        public void SetCheckedItemValue(string[] v_sSelectedItemValues) {
            // This only ever checks items, so earlier checks remain. Every item whose value equals
            // an entry is checked, duplicates included, and entries with no matching item are
            // ignored.
            foreach (string strCheckedItemValue in v_sSelectedItemValues) {
                for (int i = 0; i < this.Items.Count; i++) {
                    if (this.Items[i] is ComboBoxCharItem) {
                        ComboBoxCharItem cbciSelectedCharItem = (ComboBoxCharItem)this.Items[i];
                        if (cbciSelectedCharItem.ItemValue == strCheckedItemValue)
                            this.SetItemChecked(i, true);
                    }
                }
            }
        }

        public void SetCheckedItemValue(ArrayListMsg v_alSelectedItemValue) {
            this.SetCheckedItemValue(v_alSelectedItemValue.ToStringArray());
        }

        public ArrayListMsg GetCheckedItemValue() {
            ArrayListMsg alCheckedItemValue = new ArrayListMsg();
            // Values come out in CheckedIndices order, which follows list order.
            for (int i = 0; i < this.CheckedIndices.Count; i++) {
                Int32 index = (Int32)this.CheckedIndices[i];
                if (this.Items[index] is ComboBoxCharItem) {
                    ComboBoxCharItem charItem = (ComboBoxCharItem)this.Items[index];
                    alCheckedItemValue.Add(charItem.ItemValue);
                }
            }
            return alCheckedItemValue;
        }

        public ArrayListMsg GetAllItemValue()
        {
            ArrayListMsg alCheckedItemValue = new ArrayListMsg();
            for (int i = 0; i < this.Items.Count; i++)
            {
                // Unlike the other readers, this casts without a type test, so every item must be
                // a ComboBoxCharItem or the cast throws InvalidCastException.
                ComboBoxCharItem charItem = (ComboBoxCharItem)this.Items[i];
                alCheckedItemValue.Add(charItem.ItemValue);
            }
            return alCheckedItemValue;
        }

        /// <summary>
        /// Matches on ItemValue, not on the display text, and stops at the first matching item.
        /// </summary>
        public void SetCheckItem(string v_sItemName, bool v_bIsChecked) {
            for (int i = 0; i < this.Items.Count; i++) {
                if (this.Items[i] is ComboBoxCharItem) {
                    ComboBoxCharItem cbxCharItem = this.Items[i] as ComboBoxCharItem;
                    if (cbxCharItem.ItemValue == v_sItemName) {
                        this.SetItemChecked(i, v_bIsChecked);
                        return;
                    }
                }
            }
        }

        public void SelectAll(bool v_bIsChecked) {
            // Covers every item, whatever its type.
            for (int i = 0; i < this.Items.Count; i++) {
                this.SetItemChecked(i, v_bIsChecked);
            }
        }
    }
}
