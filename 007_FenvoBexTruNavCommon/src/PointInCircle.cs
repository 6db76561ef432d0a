namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Element and attribute names of the map XML written and read by Shapes and MarkersPeopleCount.
    /// </summary>
    public static class PointInCircle
    {
        public static string XMLShapesHeader() { return "<Shapes>"; }

        public static string XMLShapesClose() { return "</Shapes>"; }

        public static string XMLShapePolygonLabel() { return "ShapePolygon"; }

        public static string XMLShapeRectangleLabel() { return "ShapeRectangle"; }

        /// <summary>
        /// Opening element of the people-count markers; {0} is their count.
        /// </summary>
        public static string XMLPeopleCountHeader() { return "<MarkersPeopleCount " + XMLPeopleCountCount() + "=\"{0}\" >"; }

        public static string XMLPeopleCountClose() { return "</MarkersPeopleCount>"; }

        public static string XMLPeopleCountCount() { return "Count"; }

        /// <summary>
        /// Element of one people-count group (MarkerPeopleCountGroup.ToXml).
        /// </summary>
        public static string XMLPeopleCountMarkerGroupHeader() { return "Center"; }
    }
}
