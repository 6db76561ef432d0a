using System.Windows.Forms;

namespace EvsaNia.Vendors.Caldaro
{
    /// <summary>
    /// A grid column of whole numbers from 0 to 100 (storage shares in percent), edited as text.
    /// </summary>
    public class DataGridViewNumberUpDownColumn : DataGridViewColumn
    {
        public DataGridViewNumberUpDownColumn()
            : base(new DataGridViewNumbericUpDownCell())
        {
        }
    }

    /// <summary>
    /// A cell of a DataGridViewNumberUpDownColumn: its value is a number from Minimum to Maximum.
    /// </summary>
    public class DataGridViewNumbericUpDownCell : DataGridViewTextBoxCell
    {
        public decimal Minimum { get; set; } = 0;
        public decimal Maximum { get; set; } = 100;

        /// <summary>The cell's value as a number kept within Minimum and Maximum (Minimum when it is not one).</summary>
        public decimal NumericValue
        {
            get
            {
                decimal value;
                if (Value == null || !decimal.TryParse(Value.ToString(), out value))
                {
                    return Minimum;
                }
                return value < Minimum ? Minimum : (value > Maximum ? Maximum : value);
            }
        }

        public override object Clone()
        {
            var cell = (DataGridViewNumbericUpDownCell)base.Clone();
            cell.Minimum = Minimum;
            cell.Maximum = Maximum;
            return cell;
        }
    }
}
