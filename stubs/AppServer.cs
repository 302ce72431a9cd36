// Stand-in for the application server: the rows of the query's table in stubs/AppServer.xml matching each Name/Value.
using System.Data;
using System.Linq;

public static class AppServer
{
    public static DataTable Query(string operationObjectCode, DataTable condition)
    {
        DataSet data = new DataSet();
        data.ReadXml("stubs/AppServer.xml");
        DataTable table = data.Tables[operationObjectCode];
        foreach (DataRow row in table.Select())
            if (condition != null && !condition.Rows.Cast<DataRow>().All(c => row[(string)c["Name"]].ToString() == (string)c["Value"]))
                table.Rows.Remove(row);
        return table;
    }
}
