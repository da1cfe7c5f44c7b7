/*
 * Holds the meter settings in memory as four named tables inside one DataSet, each with a typed
 * row class whose properties cast its columns. A shared generic base gives every table a count, a
 * typed indexer and a linear search by column value. Each table overrides the row factory so
 * NewRow yields its own row class. The constructor registers the tables under fixed names. Segment
 * rows get their three label columns from DataColumn expressions, so only index and value are
 * stored.
 */
using System;
using System.Data;

namespace MADIe.Class
{
    /// <summary>
    /// Typed DataSet of the Level Meters tab: each scale's defaults and limits, the meter colours
    /// and the ballistics, read from the embedded MADIe.Data.MeterData.xml, and the meter
    /// segments, which the control builds.
    /// </summary>
    public class LevelMeters : DataSet
    {
        /// <summary>
        /// Built with the DataSet and never replaced, so references taken from these fields stay
        /// valid; the constructor adds them to Tables in this order.
        /// </summary>
        public readonly SegmentDataTable Segment = new SegmentDataTable();
        public readonly MeterDefaultDataTable MeterDefault = new MeterDefaultDataTable();
        public readonly ColorTableDataTable ColorTable = new ColorTableDataTable();
        public readonly MeterBallistictDataTable MeterBallistict = new MeterBallistictDataTable();

        public LevelMeters()
        {
            // DataSet XML reading and writing use this name for the root element, and the table
            // names given below for the row elements.
            this.DataSetName = "LevelMeters";
            this.Tables.AddRange(new DataTable[] { Segment, MeterDefault, ColorTable, MeterBallistict });
        }

        /// <summary>
        /// Base for the four tables: each subclass only adds its columns and the NewRowFromBuilder
        /// override that constructs TRow.
        /// </summary>
        public abstract class TypedTable<TRow> : DataTable where TRow : DataRow
        {
            protected TypedTable(string name) : base(name) { }

            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Position in Rows, not a key column; an index outside 0 to Count-1 throws from the
            /// Rows collection.
            /// </summary>
            public TRow this[int index] { get { return (TRow)this.Rows[index]; } }

            /// <summary>
            /// Paired with each subclass's NewRowFromBuilder so the table holds TRow instances;
            /// without both, the casts here and in FindBy would fail.
            /// </summary>
            protected override Type GetRowType() { return typeof(TRow); }

            /// <summary>
            /// The first row whose column holds the value, or null.
            /// </summary>
            protected TRow FindBy(string column, object value)
            {
                // Linear scan in row order, so with duplicate values the earliest added row wins.
                foreach (TRow row in this.Rows)
                {
                    // Equals is called on the boxed argument: an int matches only an int cell, a
                    // DBNull cell never matches, and a null argument throws
                    // NullReferenceException.
                    if (value.Equals(row[column]))
                        return row;
                }
                return null;
            }
        }

        /// <summary>
        /// One meter segment a dB value; its labels for the AES scale (dBFS), the other scales
        /// (dBr) and the reference list are computed from the value.
        /// </summary>
        public class SegmentDataTable : TypedTable<SegmentRow>
        {
            public SegmentDataTable() : base("Segment")
            {
                this.Columns.Add("index", typeof(int));
                this.Columns.Add("value", typeof(int));
                // Expression columns are computed and read-only: value -18 gives "-18 dBFS" here
                // and "-18 dBr" below, and they follow any later change to value.
                this.Columns.Add("dBFS", typeof(string), "Convert(value, 'System.String') + ' dBFS'");
                this.Columns.Add("dBr", typeof(string), "Convert(value, 'System.String') + ' dBr'");
                // Same expression as dBFS, so Reference always reads as dBFS text.
                this.Columns.Add("Reference", typeof(string), "Convert(value, 'System.String') + ' dBFS'");
            }

            public SegmentRow AddSegmentRow(int index, int value)
            {
                // NewRow goes through NewRowFromBuilder below, so this cast succeeds; the row is
                // appended and its labels are computed from the value it holds.
                SegmentRow row = (SegmentRow)this.NewRow();
                row["index"] = index;
                row["value"] = value;
                this.Rows.Add(row);
                return row;
            }

            public SegmentRow FindByvalue(int value) { return this.FindBy("value", value); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SegmentRow(builder); }
        }

        public class SegmentRow : DataRow
        {
            internal SegmentRow(DataRowBuilder builder) : base(builder) { }
            public int index { get { return (int)this["index"]; } }
            public int value { get { return (int)this["value"]; } }
            public string dBFS { get { return (string)this["dBFS"]; } }
            public string dBr { get { return (string)this["dBr"]; } }
            public string Reference { get { return (string)this["Reference"]; } }
        }

        /// <summary>
        /// A scale's defaults (ballistics, segment limits, reference, colours) and the ranges that
        /// its limits and reference may take.
        /// </summary>
        public class MeterDefaultDataTable : TypedTable<MeterDefaultRow>
        {
            public MeterDefaultDataTable() : base("MeterDefault")
            {
                this.Columns.Add("Scale", typeof(string));
                this.Columns.Add("Float", typeof(string));
                this.Columns.Add("Bar", typeof(string));
                // Ten int columns; the row accessors cast directly, so reading one left empty
                // (DBNull) throws InvalidCastException.
                foreach (string column in new[] { "TopSeg", "BotSeg", "TopMidSeg", "BotMidSeg", "Reference", "RefMin", "RefMax", "TopColSeg", "MidColSeg", "BotColSeg" })
                    this.Columns.Add(column, typeof(int));
            }

            /// <summary>
            /// Ordinal, case-sensitive match on Scale; a null scale throws, as FindBy calls Equals
            /// on the argument.
            /// </summary>
            public MeterDefaultRow FindByScale(string scale) { return this.FindBy("Scale", scale); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new MeterDefaultRow(builder); }
        }

        public class MeterDefaultRow : DataRow
        {
            internal MeterDefaultRow(DataRowBuilder builder) : base(builder) { }
            public string Scale { get { return (string)this["Scale"]; } }
            public string Float { get { return (string)this["Float"]; } }
            public string Bar { get { return (string)this["Bar"]; } }
            public int TopSeg { get { return (int)this["TopSeg"]; } }
            public int BotSeg { get { return (int)this["BotSeg"]; } }
            public int TopMidSeg { get { return (int)this["TopMidSeg"]; } }
            public int BotMidSeg { get { return (int)this["BotMidSeg"]; } }
            public int Reference { get { return (int)this["Reference"]; } }
            public int RefMin { get { return (int)this["RefMin"]; } }
            public int RefMax { get { return (int)this["RefMax"]; } }
            public int TopColSeg { get { return (int)this["TopColSeg"]; } }
            public int MidColSeg { get { return (int)this["MidColSeg"]; } }
            public int BotColSeg { get { return (int)this["BotColSeg"]; } }
        }

        /// <summary>
        /// The unit's meter colours by index, as HTML colours.
        /// </summary>
        public class ColorTableDataTable : TypedTable<ColorTableRow>
        {
            public ColorTableDataTable() : base("ColorTable")
            {
                this.Columns.Add("index", typeof(int));
                this.Columns.Add("HTML", typeof(string));
            }

            /// <summary>
            /// Matches the index column, which need not equal the row position used by the indexer.
            /// </summary>
            public ColorTableRow FindByindex(int index) { return this.FindBy("index", index); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ColorTableRow(builder); }
        }

        public class ColorTableRow : DataRow
        {
            internal ColorTableRow(DataRowBuilder builder) : base(builder) { }
            public int index { get { return (int)this["index"]; } }
            public string HTML { get { return (string)this["HTML"]; } }
        }

        /// <summary>
        /// The ballistics' names in teMeterBallistics order.
        /// </summary>
        public class MeterBallistictDataTable : TypedTable<MeterBallistictRow>
        {
            public MeterBallistictDataTable() : base("MeterBallistict")
            {
                // A single column; rows are read by position through the base indexer, as this
                // table has no key search.
                this.Columns.Add("Text", typeof(string));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new MeterBallistictRow(builder); }
        }

        public class MeterBallistictRow : DataRow
        {
            internal MeterBallistictRow(DataRowBuilder builder) : base(builder) { }
            public string Text { get { return (string)this["Text"]; } }
        }
    }
}
