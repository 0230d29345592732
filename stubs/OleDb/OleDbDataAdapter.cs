// Stand-in for System.Data.OleDb.OleDbDataAdapter with the Jet 4.0 provider (Mono has no OleDb): Fill runs the
// select command through the stand-in and loads the rows, typed as Jet types them, into a DataTable without keys
// or constraints (MissingSchemaAction.Add), the way the Jet provider fills it.
using System;
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter() { }

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public new OleDbCommand SelectCommand
        {
            get { return (OleDbCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }

        public override int Fill(DataSet dataSet)
        {
            string name = "Table";
            DataTable table = dataSet.Tables.Contains(name) ? dataSet.Tables[name] : dataSet.Tables.Add(name);
            return Load(table);
        }

        public new int Fill(DataTable dataTable)
        {
            return Load(dataTable);
        }

        int Load(DataTable table)
        {
            // The connection must already be open, because the command throws otherwise; the real
            // Fill opens a closed connection itself and closes it again afterwards.
            using (OleDbDataReader r = SelectCommand.ExecuteReader())
            {
                var columns = new DataColumn[r.FieldCount];
                for (int i = 0; i < r.FieldCount; i++)
                {
                    string name = r.GetName(i);
                    if (table.Columns.Contains(name) && Array.IndexOf(columns, table.Columns[name]) < 0)
                    {
                        columns[i] = table.Columns[name];
                        continue;
                    }
                    string unique = name;
                    for (int k = 1; table.Columns.Contains(unique); k++) unique = name + k;
                    columns[i] = table.Columns.Add(unique, r.GetFieldType(i));
                }
                int count = 0;
                var values = new object[r.FieldCount];
                table.BeginLoadData();
                while (r.Read())
                {
                    r.GetValues(values);
                    DataRow row = table.NewRow();
                    for (int i = 0; i < values.Length; i++) row[columns[i]] = values[i];
                    table.Rows.Add(row);
                    count++;
                }
                table.EndLoadData();
                table.AcceptChanges();
                return count;
            }
        }
    }
}
