/*
 * Plain data holder that pairs a display name with an integer value. The parameterless constructor
 * leaves Name null and Value zero, and the second constructor sets both.
 */
namespace FenvoBex.TruNav.CommonUi
{
    public class CheckedComboBoxItem
    {
        #region Getter/Setters
            private int _val;
            private string _name;

            public int Value
            {
                get { return _val; }
                set { _val = value; }
            }

            public string Name
            {
                get { return _name; }
                set { _name = value; }
            }
        #endregion

        #region Constructor
            public CheckedComboBoxItem()
            {

            }

            /// <summary>
            /// Arguments come name first, then value.
            /// </summary>
            public CheckedComboBoxItem(string name, int val)
            {
                _name = name;
                _val = val;
            }
        #endregion
    }
}
