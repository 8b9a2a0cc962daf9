/*
 * Holds one customer's sales of one product as four quarterly totals plus an overall total, with
 * setters open only inside this assembly.
 */
namespace Northwind.NET.BLL
{
    using System.ComponentModel;

    /// <summary>
    /// DataObject lets design-time data source tools offer this class.
    /// </summary>
    [System.ComponentModel.DataObject]
    public class CustomersStatistics
    {
        #region "QuarterlyOrdersResultRow Class"

        public class QuarterlyOrdersResultRow
        {
            #region "Properties"

            /// <summary>
            /// Browsable(false) hides the ID and contact fields from property grids and generated
            /// columns.
            /// </summary>
            [Browsable(false)]
            public int CustomerId { get; internal set; }

            public string Name { get; internal set; }

            [Browsable(false)]
            public string ContactName { get; internal set; }

            [Browsable(false)]
            public int ProductId { get; internal set; }

            public string ProductName { get; internal set; }

            /// <summary>
            /// Nullable, so any quarter can stay unset.
            /// </summary>
            public float? Q1Total { get; internal set; }

            public float? Q2Total { get; internal set; }

            public float? Q3Total { get; internal set; }

            public float? Q4Total { get; internal set; }

            public float? TotalCost { get; internal set; }
            #endregion
        }

        #endregion
    }
}
