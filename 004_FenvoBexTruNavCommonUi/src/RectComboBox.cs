namespace FenvoBex.TruNav.CommonUi
{
    /// <summary>
    /// Rectangular dark combo box: a NavComboBox with square corners.
    /// </summary>
    public class RectComboBox : NavComboBox
    {
    }
}
