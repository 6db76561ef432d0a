/*
 * Finds groups of 4-connected cells holding 1 in a row-major byte grid and turns each group into a
 * Shape whose Points outline it, with each cell scaled to a PointsPerCell square. FindAllShapes
 * scans every index and starts a flood fill at each unvisited 1. FindShape and the four Search
 * methods recurse through neighbours, collecting cells in _points and moving _currentPosition as
 * they go. _visited, _points and _currentPosition are shared by these calls, and FindAllShapes
 * must run first because it creates _visited. ToVosPoint then turns the collected cells into
 * corner coordinates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace EvsaNia.Vendors.Caldaro
{
    public class GridShapes
    {
        /// <summary>
        /// Side length, in output units, of the square each grid cell becomes; cell (2,1) starts at
        /// (100,50).
        /// </summary>
        private const int PointsPerCell = 50;

        /// <summary>
        /// Cell values in row-major order, _width per row; only the value 1 counts as part of a
        /// shape.
        /// </summary>
        private byte[] _grid;
        /// <summary>
        /// One flag per grid index, set by AddPoint so no cell joins two shapes; created anew on
        /// each FindAllShapes call.
        /// </summary>
        private bool[] _visited;
        /// <summary>
        /// Cells of the shape being filled; FindAllShapes clears it after each shape is converted.
        /// </summary>
        private List<Point> _points = new List<Point>();
        /// <summary>
        /// Shapes found so far; FindAllShapes returns this same list instance.
        /// </summary>
        private List<Shape> _shapes = new List<Shape>();

        /// <summary>
        /// Highest valid column and row indexes, one less than the counts given to the constructor.
        /// </summary>
        private int _maxCol;
        private int _maxRow;
        /// <summary>
        /// Column count, used as the row stride in GetIndex and as the wrap point of the scan.
        /// </summary>
        private int _width;
        /// <summary>
        /// Cell whose neighbours are being searched; AddPoint moves it to each newly added cell,
        /// and FindShape restores it after each direction.
        /// </summary>
        private Point _currentPosition;

        /// <summary>
        /// maxRow and maxCol are counts: with maxCol 4, _width is 4 and _maxCol is 3. The array
        /// reference is stored as given, with no check against maxRow * maxCol.
        /// </summary>
        public GridShapes(byte[] grid, int maxRow, int maxCol)
        {
            _grid = grid;
            _maxCol = maxCol - 1;
            _maxRow = maxRow - 1;
            _width = maxCol;
        }

        /// <summary>
        /// Detect alert area "shapes" in the grid.  Each shape is made up multiple interconnected points and as one surface.  
        /// </summary>
        public List<Shape> FindAllShapes()
        {
            int currCol = 0;
            int currRow = 0;

            _visited = new bool[_grid.Length];

            for (int gridPosition = 0; gridPosition < _grid.Length; gridPosition++)
            {
                // Wrapping happens before the cell is read, so with _width 4 index 4 is read as
                // (0,1) and index 5 as (1,1).
                if (currCol == _width)
                {
                    currRow += 1;
                    currCol = 0;
                }

                if (_grid[gridPosition] == 1)
                {
                    if (!_visited[gridPosition])
                    {
                        // The start cell becomes current and is marked visited before the fill, so
                        // the fill cannot return to it.
                        _currentPosition = new Point(currCol, currRow);
                        AddPoint(currCol, currRow);
                        FindShape(currCol, currRow);

                        //shape formed.

                        Shape shape = new Shape();
                        // The shape receives the outline built from the cells, not the cells
                        // themselves.
                        shape.Points.AddRange(ToVosPoint(_points));

                        _shapes.Add(shape);
                        // Clearing here keeps shapes separate; the next unvisited 1 starts with an
                        // empty list.
                        _points.Clear();
                    }
                }

                currCol += 1;
            }

            return _shapes;
        }

        #region Grid methods

        /// <summary>
        /// Recursively find nodes that are connected.
        /// </summary>
        private void FindShape(int x, int y)
        {
            // if within boundries then found sp search right.
            if (x <= _maxCol)
            {
                // filher nodes.
                x = _currentPosition.X;
                // The guard above tests the argument as passed, so a call from SearchRight at the
                // last column has x = _maxCol + 1 and skips this block. Once any block runs, x and
                // y hold this cell, and the later guards always pass.
                y = _currentPosition.Y;

                // Search methods move _currentPosition as they recurse, so each block reloads this
                // cell before searching and restores it after; otherwise the next direction would
                // start from the deepest cell reached.
                SearchRight(x + 1, y);
                SetCurrentPosition(x, y);
            }

            // if within boundries then search bottom.
            if (y <= _maxRow)
            {
                // filher nodes.
                x = _currentPosition.X;
                y = _currentPosition.Y;

                SearchBottom(x, y + 1);
                SetCurrentPosition(x, y);
            }
            
            // if within boundries then search left.
            if (x >= 0)
            {
                // filher nodes.
                x = _currentPosition.X;
                y = _currentPosition.Y;

                // At column 0, x - 1 is clamped back to 0 in SearchLeft, which lands on this
                // already visited cell and stops.
                SearchLeft(x - 1, y);
                SetCurrentPosition(x, y);
            }

            // if within boundries then search top.
            if (y >= 0)
            {
                // filher nodes.
                x = _currentPosition.X;
                y = _currentPosition.Y;

                SearchTop(x, y - 1);
                SetCurrentPosition(x, y);
            }
        }

        /// <summary>
        /// Each Search method checks one neighbour: coordinates off the grid are clamped onto the
        /// edge cell, and a cell that is not 1 or is already visited ends the branch; otherwise the
        /// cell is added and the fill continues from it.
        /// </summary>
        private void SearchRight(int x, int y)
        {
            EnsureInRange(ref x, ref y);

            int position = GetIndex(x, y);
            if (_grid[position] != 1)
                return;

            if (_visited[position])
                return;

            SetCurrentPosition(x, y);
            AddPoint(x, y);
            // FindShape reads the cell back from _currentPosition, which AddPoint has just set;
            // the argument matters only for FindShape's first guard.
            FindShape(x + 1, y);
        }

        private void SearchLeft(int x, int y)
        {
            EnsureInRange(ref x, ref y);

            int position = GetIndex(x, y);
            if (_grid[position] != 1)
                return;

            if (_visited[position])
                return;

            SetCurrentPosition(x, y);
            AddPoint(x, y);
            FindShape(x - 1, y);
        }

        private void SearchBottom(int x, int y)
        {
            EnsureInRange(ref x, ref y);

            int position = GetIndex(x, y);
            if (_grid[position] != 1)
                return;

            if (_visited[position])
                return;

            SetCurrentPosition(x, y);
            AddPoint(x, y);
            FindShape(x, y + 1);
        }

        private void SearchTop(int x, int y)
        {
            EnsureInRange(ref x, ref y);

            int position = GetIndex(x, y);
            if (_grid[position] != 1)
                return;

            if (_visited[position])
                return;

            SetCurrentPosition(x, y);
            AddPoint(x, y);
            FindShape(x, y - 1);
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Point is a value type, so the comparison only skips an assignment that would give the
        /// same value.
        /// </summary>
        private void SetCurrentPosition(int x, int y)
        {
            if (_currentPosition.X == x && _currentPosition.Y == y)
                return;

            _currentPosition = new Point(x, y);
        }

        private int GetIndex(int x, int y)
        {
            // Row-major: with _width 10, (3,2) is index 23. Coordinates must already be in range,
            // as nothing here checks them.
            int index = (y * _width) + x;
            return index;
        }

        /// <summary>
        /// Clamps x to 0.._maxCol and y to 0.._maxRow; x = -1 becomes 0 and x = _maxCol + 1 becomes
        /// _maxCol.
        /// </summary>
        private void EnsureInRange(ref int x, ref int y)
        {
            if (x > _maxCol)
                x = _maxCol;

            if (y > _maxRow)
                y = _maxRow;

            if (x < 0)
                x = 0;

            if (y < 0)
                y = 0;
        }

        /// <summary>
        /// Linear scan of the cells collected for the current shape.
        /// </summary>
        private bool PointExist(int x, int y)
        {
            foreach (Point point in _points)
            {
                if (point.X == x && point.Y == y)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// True only for a cell off the grid border whose four neighbours all hold 1; border cells
        /// always give false.
        /// </summary>
        private bool PointIsEnclosed(int x, int y)
        {
            bool retVal = false;

            if (x > 0 && x < _maxCol && y > 0 && y < _maxRow)
            {
                int topPosition = GetIndex(x, y - 1);
                int bottomPosition = GetIndex(x, y + 1);
                int leftPosition = GetIndex(x - 1, y);
                int rightPosition = GetIndex(x + 1, y);

                retVal = _grid[topPosition] == 1 && _grid[bottomPosition] == 1 && _grid[leftPosition] == 1 && _grid[rightPosition] == 1;
            }

            return retVal;
        }

        /// <summary>
        /// Marks the cell visited and makes it current whatever its value, but records it in
        /// _points only when it holds 1.
        /// </summary>
        private void AddPoint(int x, int y)
        {
            int position = GetIndex(x, y);
            if (_grid[position] == 1)
                _points.Add(new Point(x, y));

            _currentPosition = new Point(x, y);
            _visited[position] = true;
        }

        /// <summary>
        /// Orders points by X alone; points with equal X compare as 0.
        /// </summary>
        private static int CompareInt(Point x, Point y)
        {
            return x.X.CompareTo(y.X);
        }

        /// <summary>
        /// Smallest X in the list, or -1 for an empty list.
        /// </summary>
        private int FindFirstColumn(List<Point> points)
        {
            int firstColumn = -1;
            foreach (Point p in points)
            {
                if (firstColumn == -1)
                    firstColumn = p.X;
                else if (p.X < firstColumn)
                    firstColumn = p.X;
            }

            return firstColumn;
        }

        /// <summary>
        /// Largest X in the list, or -1 for an empty list.
        /// </summary>
        private int FindLastColumn(List<Point> points)
        {
            int lastColumn = -1;

            foreach (Point p in points)
            {
                if (lastColumn == -1)
                    lastColumn = p.X;
                else if (p.X > lastColumn)
                    lastColumn = p.X;
            }

            return lastColumn;
        }

        /// <summary>
        /// Smallest Y among points in the given column, or -1 when no point has that column.
        /// </summary>
        private int FindTopRow(int column, List<Point> points)
        {
            int topRow = -1;

            foreach (Point p in points)
            {
                if (topRow == -1 && p.X == column)
                    topRow = p.Y;
                else if (p.X == column && p.Y < topRow)
                    topRow = p.Y;
            }

            return topRow;
        }

        /// <summary>
        /// Largest Y among points in the given column, or -1 when no point has that column.
        /// </summary>
        private int FindBottomRow(int column, List<Point> points)
        {
            int bottomRow = -1;

            foreach (Point p in points)
            {
                if (bottomRow == -1 && p.X == column)
                    bottomRow = p.Y;
                else if (p.X == column && p.Y > bottomRow)
                    bottomRow = p.Y;
            }

            return bottomRow;
        }

        #endregion

        /// <summary>
        /// Builds an outline running clockwise on screen (y grows downward): left to right along
        /// the top edge of each column's topmost cell, then right to left along the bottom edge of
        /// its bottommost cell. Gaps inside a column are not traced. A single cell at (2,1) gives
        /// (100,50), (150,50), (150,100), (100,100).
        /// </summary>
        private List<Point> ToVosPoint(List<Point> points)
        {
            List<Point> allPoints = new List<Point>();
            int firstColumn = FindFirstColumn(points);
            int lastColumn = FindLastColumn(points);

            for (int column = firstColumn; column <= lastColumn; column++)
            {
                int topRow = FindTopRow(column, points);
                Point topPoint = new Point(column, topRow);

                int pixelX = topPoint.X * PointsPerCell;
                int pixelY = topPoint.Y * PointsPerCell;

                Point topLeft = new Point(pixelX, pixelY);
                Point topRight = new Point(pixelX + PointsPerCell, pixelY);

                // Neighbouring columns with the same top row share a corner; cells (2,1) and (3,1)
                // both produce (150,50), which is kept once.
                if (!allPoints.Contains(topLeft))
                    allPoints.Add(topLeft);

                if (!allPoints.Contains(topRight))
                    allPoints.Add(topRight);
            }

            // The bottom pass runs from the last column back to the first so the list continues
            // round the shape instead of crossing it.
            for (int column = lastColumn; column >= firstColumn; column--)
            {
                int bottomRow = FindBottomRow(column, points);
                Point bottomPoint = new Point(column, bottomRow);

                int pixelX = bottomPoint.X * PointsPerCell;
                int pixelY = bottomPoint.Y * PointsPerCell;

                Point bottomRight = new Point(pixelX + PointsPerCell, pixelY + PointsPerCell);
                Point bottomLeft = new Point(pixelX, pixelY + PointsPerCell);

                if (!allPoints.Contains(bottomRight))
                    allPoints.Add(bottomRight);

                if (!allPoints.Contains(bottomLeft))
                    allPoints.Add(bottomLeft);
            }

            return allPoints;
        }

        /// <summary>
        /// Toggles each cell's four corners: a corner not yet listed is added and one already
        /// listed is removed, so corners shared by two cells drop out. For cells (0,0) then (1,0),
        /// (50,0) and (50,50) are removed, leaving (0,0), (0,50), (100,0), (100,50).
        /// </summary>
        private List<Point> ToVosPoint2(List<Point> points)
        {
            List<Point> allPoints = new List<Point>();
            Point prevPoint = new Point(-1, -1);

            foreach (Point p in points)
            {
                int pixelX = p.X * PointsPerCell;
                int pixelY = p.Y * PointsPerCell;

                Point topLeft = new Point(pixelX, pixelY);
                Point topRight = new Point(pixelX + PointsPerCell, pixelY);
                Point bottomRight = new Point(pixelX + PointsPerCell, pixelY + PointsPerCell);
                Point bottomLeft = new Point(pixelX, pixelY + PointsPerCell);

                // The direction from the previous point picks the order in which corners are
                // toggled. Exactly one of the four branches runs, unless the point equals the
                // previous one, in which case none does; the start value (-1,-1) sends the first
                // point here.
                if (p.X > prevPoint.X && p.Y >= prevPoint.Y)
                {
                    if (!allPoints.Contains(topLeft))
                        allPoints.Add(topLeft);
                    else
                        allPoints.Remove(topLeft);

                    if (!allPoints.Contains(topRight))
                        allPoints.Add(topRight);
                    else
                        allPoints.Remove(topRight);

                    if (!allPoints.Contains(bottomRight))
                        allPoints.Add(bottomRight);
                    else
                        allPoints.Remove(bottomRight);

                    if (!allPoints.Contains(bottomLeft))
                        allPoints.Add(bottomLeft);
                    else
                        allPoints.Remove(bottomLeft);
                }

                if (p.X <= prevPoint.X && p.Y > prevPoint.Y)
                {
                    if (!allPoints.Contains(topRight))
                        allPoints.Add(topRight);
                    else
                        allPoints.Remove(topRight);

                    if (!allPoints.Contains(bottomRight))
                        allPoints.Add(bottomRight);
                    else
                        allPoints.Remove(bottomRight);

                    if (!allPoints.Contains(bottomLeft))
                        allPoints.Add(bottomLeft);
                    else
                        allPoints.Remove(bottomLeft);

                    if (!allPoints.Contains(topLeft))
                        allPoints.Add(topLeft);
                    else
                        allPoints.Remove(topLeft);
                }

                if (p.X < prevPoint.X && p.Y <= prevPoint.Y)
                {
                    if (!allPoints.Contains(bottomRight))
                        allPoints.Add(bottomRight);
                    else
                        allPoints.Remove(bottomRight);

                    if (!allPoints.Contains(bottomLeft))
                        allPoints.Add(bottomLeft);
                    else
                        allPoints.Remove(bottomLeft);

                    if (!allPoints.Contains(topLeft))
                        allPoints.Add(topLeft);
                    else
                        allPoints.Remove(topLeft);

                    if (!allPoints.Contains(topRight))
                        allPoints.Add(topRight);
                    else
                        allPoints.Remove(topRight);
                }

                if (p.X >= prevPoint.X && p.Y < prevPoint.Y)
                {
                    if (!allPoints.Contains(bottomLeft))
                        allPoints.Add(bottomLeft);
                    else
                        allPoints.Remove(bottomLeft);

                    if (!allPoints.Contains(topLeft))
                        allPoints.Add(topLeft);
                    else
                        allPoints.Remove(topLeft);

                    if (!allPoints.Contains(topRight))
                        allPoints.Add(topRight);
                    else
                        allPoints.Remove(topRight);

                    if (!allPoints.Contains(bottomRight))
                        allPoints.Add(bottomRight);
                    else
                        allPoints.Remove(bottomRight);
                }

                prevPoint = p;
            }

            return allPoints;
        }

        #region Helper classes

        /// <summary>
        /// Contains the points for each "alert area shape"
        /// </summary>
        public class Shape
        {
            public List<System.Drawing.Point> Points;

            /// <summary>
            /// Creates the list up front so FindAllShapes can add to Points at once.
            /// </summary>
            public Shape()
            {
                Points = new List<Point>();
            }
        }
        #endregion
    }
}
