/*
 * Checks that GridShapes turns a grid of set cells into outlines with corners in pixels, 50 per
 * cell, joining cells that share a side.
 */
using System.Drawing;
using EvsaNia.Vendors.Caldaro;
using Xunit;

namespace FenvoBex.TruNav.Tests.HalVendors
{
    public class CaldaroGridShapesTests
    {
        [Fact]
        public void ASingleCellBecomesItsFourPixelCorners()
        {
            // Read as two rows of three, the set cell is row 1, column 2, spanning x 100 to 150
            // and y 50 to 100; corners run clockwise from the top left.
            byte[] grid = { 0, 0, 0,
                            0, 0, 1 };
            var shapes = new GridShapes(grid, 2, 3).FindAllShapes();
            Assert.Single(shapes);
            Assert.Equal(new[] { new Point(100, 50), new Point(150, 50), new Point(150, 100), new Point(100, 100) }, shapes[0].Points);
        }

        [Fact]
        public void SideNeighboursJoinButDiagonalsDoNot()
        {
            // The two top-left cells share a side and form one shape; the cell at row 1, column 2
            // only touches them at a corner and stays separate.
            byte[] grid = { 1, 1, 0,
                            0, 0, 1 };
            var shapes = new GridShapes(grid, 2, 3).FindAllShapes();
            Assert.Equal(2, shapes.Count);
            // The outline keeps the corner at x 50 on the straight top and bottom edges, so the
            // two-cell shape has six points.
            Assert.Equal(new[] { new Point(0, 0), new Point(50, 0), new Point(100, 0), new Point(100, 50), new Point(50, 50), new Point(0, 50) }, shapes[0].Points);
        }
    }
}
