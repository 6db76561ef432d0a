using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.CommonUi.PopupControl;

namespace FenvoBex.TruNav.CommonUi
{
    /// <summary>
    /// Combo box whose drop-down is a checked list: any number of items can be checked. The box
    /// shows the checked items' texts joined by ValueSeparator. Items are usually
    /// CheckedComboBoxItem (Name shown, Value returned).
    /// </summary>
    public class RoundCheckedComboBox : RoundComboBox
    {
        private readonly CheckedListBox checkedListBox;
        private readonly Popup popup;
        private string _valueSeparator = ", ";

        public RoundCheckedComboBox()
        {
            this.checkedListBox = new CheckedListBox();
            this.checkedListBox.BorderStyle = BorderStyle.None;
            this.checkedListBox.BackColor = NavColors.OuterSpace;
            this.checkedListBox.ForeColor = NavColors.GullGray;
            this.checkedListBox.ItemCheck += new ItemCheckEventHandler(this.checkedListBox_ItemCheck);
            this.popup = new Popup(this.checkedListBox);
        }

        /// <summary>
        /// Text placed between the checked items, in the box and in CheckedComboBoxValueToString.
        /// </summary>
        public string ValueSeparator
        {
            get => _valueSeparator;
            set => _valueSeparator = value;
        }

        /// <summary>
        /// Whether a single click on an item in the drop-down flips its check mark.
        /// </summary>
        public bool CheckOnClick
        {
            get => checkedListBox.CheckOnClick;
            set => checkedListBox.CheckOnClick = value;
        }

        /// <summary>
        /// The checked items' texts joined by ValueSeparator.
        /// </summary>
        public override string Text
        {
            get => string.Join(_valueSeparator, CheckedTexts());
            set => base.Text = value;
        }

        /// <summary>
        /// The checked items' values (CheckedComboBoxItem.Value, otherwise the item's text), in
        /// list order, joined by ValueSeparator; an empty string when nothing is checked.
        /// </summary>
        public string CheckedComboBoxValueToString()
        {
            SyncItems();
            List<string> values = new List<string>();
            foreach (object item in checkedListBox.CheckedItems)
            {
                values.Add(item is CheckedComboBoxItem ? ((CheckedComboBoxItem)item).Value.ToString() : GetItemText(item));
            }
            return string.Join(_valueSeparator, values);
        }

        /// <summary>
        /// The native list is replaced by the checked list, opened below the box.
        /// </summary>
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            this.DroppedDown = false;
            SyncItems();
            int rows = Math.Max(Math.Min(checkedListBox.Items.Count, MaxDropDownItems), 1);
            popup.Size = new Size(Math.Max(DropDownWidth, Width), rows * checkedListBox.ItemHeight + 4);
            popup.Show(this, 0, Height);
        }

        /// <summary>
        /// Brings the checked list in line with Items, keeping the check marks of items that stay.
        /// </summary>
        private void SyncItems()
        {
            HashSet<object> checkedItems = new HashSet<object>();
            foreach (object item in checkedListBox.CheckedItems)
            {
                checkedItems.Add(item);
            }
            checkedListBox.DisplayMember = DisplayMember;
            checkedListBox.BeginUpdate();
            checkedListBox.Items.Clear();
            foreach (object item in Items)
            {
                checkedListBox.Items.Add(item, checkedItems.Contains(item));
            }
            checkedListBox.EndUpdate();
        }

        private List<string> CheckedTexts()
        {
            List<string> texts = new List<string>();
            if (checkedListBox != null)
            {
                foreach (object item in checkedListBox.CheckedItems)
                {
                    texts.Add(GetItemText(item));
                }
            }
            return texts;
        }

        private void checkedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck comes before the list updates its state, so repaint afterwards.
            if (IsHandleCreated)
            {
                BeginInvoke(new Action(Invalidate));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                popup.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
