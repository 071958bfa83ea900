// Stand-in for System.Data.OleDb.OleDbDataAdapter, compiled into the program because OleDb is
// not implemented under Mono. Only Fill(DataTable) is here, which the program calls after opening
// the connection itself.

namespace System.Data.OleDb
{
    internal sealed class OleDbDataAdapter : IDisposable
    {
        private readonly OleDbCommand selectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        /// <summary>
        /// Runs the SELECT and appends its rows to the table, adding the columns the table lacks.
        /// The loaded rows are accepted, so they start in the Unchanged state.
        /// </summary>
        /// <returns>The number of rows added.</returns>
        public int Fill(DataTable dataTable)
        {
            var result = selectCommand.GetOpenSource("Fill").Select(selectCommand.CommandText);

            // The callers look the columns up by name in another case ("Sorszam" for SORSZAM).
            // Under the hu-HU culture Mono's comparer does not match "Sz" with "SZ", so a new table
            // takes the invariant culture for its names.
            if (dataTable.Columns.Count == 0)
            {
                dataTable.Locale = Globalization.CultureInfo.InvariantCulture;
            }

            foreach (DataColumn column in result.Columns)
            {
                if (!dataTable.Columns.Contains(column.ColumnName))
                {
                    dataTable.Columns.Add(column.ColumnName, column.DataType);
                }
            }

            dataTable.BeginLoadData();
            foreach (DataRow source in result.Rows)
            {
                var values = new object[dataTable.Columns.Count];
                for (var i = 0; i < values.Length; i++)
                {
                    values[i] = DBNull.Value;
                }
                foreach (DataColumn column in result.Columns)
                {
                    values[dataTable.Columns[column.ColumnName].Ordinal] = source[column];
                }
                dataTable.LoadDataRow(values, true);
            }
            dataTable.EndLoadData();

            return result.Rows.Count;
        }

        public void Dispose()
        {
        }
    }
}
