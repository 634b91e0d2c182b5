// A stand-in for FarPoint Spread's FarPoint.Web.Spread.SheetView (not the real product): only the members the project calls.
using System.Collections.Generic;

namespace FarPoint.Web.Spread
{
    /// <summary>A sheet whose cells are made on first use.</summary>
    public class SheetView
    {
        private readonly Dictionary<long, Cell> cells = new Dictionary<long, Cell>();

        public SheetView()
        {
            Cells = new CellsIndexer(this);
        }

        public CellsIndexer Cells { get; private set; }

        public class CellsIndexer
        {
            private readonly SheetView sheet;

            internal CellsIndexer(SheetView sheet)
            {
                this.sheet = sheet;
            }

            public Cell this[int row, int column]
            {
                get
                {
                    long key = ((long)row << 32) | (uint)column;
                    Cell cell;
                    if (!sheet.cells.TryGetValue(key, out cell))
                    {
                        cell = new Cell();
                        sheet.cells[key] = cell;
                    }
                    return cell;
                }
            }
        }
    }
}
