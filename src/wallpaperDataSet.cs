/*
 * Defines a typed DataSet with one Wallpaper table of id and path rows, keyed by an auto-increment
 * id. The table overrides the DataTable factory hooks so the rows it makes are WallpaperRow
 * objects and its copies are WallpaperDataTable objects. A caller makes a row with
 * NewWallpaperRow, sets its path and adds it with AddWallpaperRow, and AutoIncrement fills in the
 * id.
 */
using System;
using System.Data;

namespace WallManager
{
    /// <summary>
    /// The list of wallpapers: one table, Wallpaper, whose rows hold a path relative to the root
    /// folder under an auto-increment id. mainForm writes it to and reads it from xmlPath.
    /// </summary>
    public class wallpaperDataSet : DataSet
    {
        private WallpaperDataTable tableWallpaper;

        public wallpaperDataSet()
        {
            DataSetName = "wallpaperDataSet";
            tableWallpaper = new WallpaperDataTable();
            Tables.Add(tableWallpaper);
        }

        public WallpaperDataTable Wallpaper
        {
            get { return tableWallpaper; }
        }

        public class WallpaperDataTable : TypedTableBase<WallpaperRow>
        {
            public WallpaperDataTable()
            {
                TableName = "Wallpaper";
                // AutoIncrement fills id when the row is added. With the default seed and step,
                // the first row gets 0, then 1, 2 and so on.
                DataColumn columnid = Columns.Add("id", typeof(int));
                columnid.AutoIncrement = true;
                Columns.Add("path", typeof(string));
                PrimaryKey = new DataColumn[] { columnid };
            }

            public WallpaperRow NewWallpaperRow()
            {
                return (WallpaperRow)NewRow();
            }

            public void AddWallpaperRow(WallpaperRow row)
            {
                Rows.Add(row);
            }

            public WallpaperRow FindByid(int id)
            {
                // Rows.Find searches the primary key and returns null when no row has that id, and
                // the cast passes that null through.
                return (WallpaperRow)Rows.Find(id);
            }

            protected override DataTable CreateInstance()
            {
                return new WallpaperDataTable();
            }

            protected override Type GetRowType()
            {
                return typeof(WallpaperRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new WallpaperRow(builder);
            }
        }

        public class WallpaperRow : DataRow
        {
            internal WallpaperRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// There is no setter, so the id always comes from the table.
            /// </summary>
            public int id
            {
                get { return (int)this["id"]; }
            }

            public string path
            {
                get { return (string)this["path"]; }
                set { this["path"] = value; }
            }
        }
    }
}
