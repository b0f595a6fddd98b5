/*
 * Tests AISQLQueryBuilderPageViewModel: connection-string building, connecting to the SQL Server
 * port that StandIns opens, running SQL, generating and explaining SQL through the OpenAI client,
 * saved connection profiles, and CSV, JSON and Excel export. Each test that reaches the database
 * passes its own database name to ConnectedViewModel, so a table one test creates is not seen by
 * another.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using ClosedXML.Excel;
using Microsoft.Data.SqlClient;
using Xunit;

namespace WhisperUI.Tests;

public class AISQLQueryBuilderPageViewModelTests
{
    /// <summary>
    /// Points the view model at the local SQL port with SQL authentication (AuthTypeIndex 1) and
    /// the StandIns account. The password defaults to StandIns.SqlPassword.
    /// </summary>
    private static AISQLQueryBuilderPageViewModel ConnectedViewModel(string database, string password = StandIns.SqlPassword) => new(StandIns.OpenAIClient())
    {
        ServerAddress = "127.0.0.1",
        ServerPort = StandIns.SqlServerPort.ToString(),
        DatabaseName = database,
        AuthTypeIndex = 1,
        Username = StandIns.SqlUser,
        Password = password,
    };

    [Fact]
    public void ConnectionString_FollowsTheAuthenticationKind()
    {
        var vm = new AISQLQueryBuilderPageViewModel(StandIns.OpenAIClient())
        {
            ServerAddress = "db.local", ServerPort = "1533", DatabaseName = "Sales", Username = "ann", Password = "pw",
        };

        // With the default AuthTypeIndex the string uses integrated security and leaves out
        // Username and Password. The port is joined to the host with a comma, as in db.local,1533.
        var windows = new SqlConnectionStringBuilder(vm.BuildConnectionString());
        vm.AuthTypeIndex = 1;
        // An empty port leaves DataSource as the bare host.
        vm.ServerPort = "";
        var sql = new SqlConnectionStringBuilder(vm.BuildConnectionString());

        Assert.Equal("db.local,1533", windows.DataSource);
        Assert.Equal("Sales", windows.InitialCatalog);
        Assert.True(windows.IntegratedSecurity);
        Assert.Equal("", windows.UserID);
        // Encryption is expected to be optional, with the server certificate trusted.
        Assert.Equal(SqlConnectionEncryptOption.Optional, windows.Encrypt);
        Assert.True(windows.TrustServerCertificate);
        Assert.Equal("db.local", sql.DataSource);
        Assert.False(sql.IntegratedSecurity);
        Assert.Equal(("ann", "pw"), (sql.UserID, sql.Password));
    }

    [Fact]
    public async Task TestConnection_ReportsSuccessOrTheLoginFailure()
    {
        var vm = ConnectedViewModel("shop");
        await vm.TestConnectionCommand.ExecuteAsync(null);
        Assert.StartsWith("Connected to", vm.StatusMessage);

        // A failed login yields the server's login error prefixed with "Connection failed: ".
        vm.Password = "wrong";
        await vm.TestConnectionCommand.ExecuteAsync(null);
        Assert.Equal($"Connection failed: Login failed for user '{StandIns.SqlUser}'.", vm.StatusMessage);
    }

    [Fact]
    public async Task ExecuteSQL_ShowsRows_ReportsRowsAffected_AndErrors()
    {
        var vm = ConnectedViewModel("execute");
        // CREATE and INSERT return no rows, so the status reports the affected-row count and
        // HasQueryResults stays false.
        vm.GeneratedSQL = "CREATE TABLE items (id INTEGER, name TEXT)";
        await vm.ExecuteSQLCommand.ExecuteAsync(null);
        vm.GeneratedSQL = "INSERT INTO items VALUES (1, 'pen')";
        await vm.ExecuteSQLCommand.ExecuteAsync(null);
        Assert.Equal("1 row(s) affected", vm.ResultsStatus);
        Assert.False(vm.HasQueryResults);

        // The NULL column checks how a null value is rendered in the text table.
        vm.GeneratedSQL = "SELECT id, name, NULL AS note FROM items";
        await vm.ExecuteSQLCommand.ExecuteAsync(null);

        Assert.Equal("Query executed", vm.StatusMessage);
        Assert.Equal("1 row(s)", vm.ResultsStatus);
        Assert.True(vm.HasQueryResults);
        // Columns are padded to their widest entry ("name" and "pen" give width 4) and cells are
        // joined by " | ". The rule line is the header with every character except "|" turned into
        // "-" and each "|" turned into "+", so "id " becomes "---". A null cell shows as NULL.
        Assert.Equal(string.Join(Environment.NewLine, "id | name | note", "---+------+-----", "1  | pen  | NULL"), vm.QueryResultsText);
        Assert.EndsWith(" ms", vm.ExecutionTime);
        // CanExecuteSQL is true again once the run has finished.
        Assert.True(vm.CanExecuteSQL);

        vm.GeneratedSQL = "SELECT * FROM missing_table";
        await vm.ExecuteSQLCommand.ExecuteAsync(null);
        // A failing statement puts the server's message, which names the missing table, in
        // StatusMessage.
        Assert.Contains("missing_table", vm.StatusMessage);
    }

    [Fact]
    public async Task GenerateSQL_StripsCodeFences_AndExplainShowsTheAnswer()
    {
        var vm = new AISQLQueryBuilderPageViewModel(StandIns.OpenAIClient());
        // CanGenerateSQL stays false until NaturalLanguageQuery has text.
        Assert.False(vm.CanGenerateSQL);
        // The query is itself fenced SQL, and the expected GeneratedSQL is that text with the
        // fence lines removed. Explain is likewise expected to show the same statement, so both
        // checks rely on the endpoint answering with the text it received.
        vm.NaturalLanguageQuery = "```sql\nSELECT name FROM items\n```";
        Assert.True(vm.CanGenerateSQL);

        await vm.GenerateSQLCommand.ExecuteAsync(null);
        Assert.Equal("SELECT name FROM items", vm.GeneratedSQL);
        Assert.True(vm.HasGeneratedSQL);
        Assert.False(vm.ShowProgress);

        await vm.ExplainSQLCommand.ExecuteAsync(null);
        Assert.Equal("SELECT name FROM items", vm.QueryResultsText);

        // ClearAll sets the query, the SQL and the result text to empty strings, not to null.
        vm.ClearAllCommand.Execute(null);
        Assert.Equal(("", "", ""), (vm.NaturalLanguageQuery, vm.GeneratedSQL, vm.QueryResultsText));
    }

    [Fact]
    public void Profiles_AreSavedReadBackSelectedAndDeleted()
    {
        // Profiles outlive the view model, since a new instance reads them back, so a GUID-based
        // name keeps entries from separate runs apart.
        var name = $"test-{Guid.NewGuid():N}";
        var vm = new AISQLQueryBuilderPageViewModel(StandIns.OpenAIClient())
        {
            ServerAddress = "db.local", ServerPort = "1533", DatabaseName = "Sales", AuthTypeIndex = 1, Username = "ann", Password = "secret",
        };
        // Saving without a name only sets a status message.
        vm.SaveProfileCommand.Execute(null);
        Assert.Equal("Enter a profile name to save the connection", vm.StatusMessage);
        vm.ProfileName = name;
        vm.SaveProfileCommand.Execute(null);
        vm.DatabaseName = "Archive";
        // Saving again under the same name replaces the entry, so exactly one profile with that
        // name exists and it holds Archive.
        vm.SaveProfileCommand.Execute(null);

        var reopened = new AISQLQueryBuilderPageViewModel(StandIns.OpenAIClient());
        var profile = Assert.Single(reopened.Profiles, p => p.Name == name);
        reopened.SelectedProfile = profile;
        Assert.Equal(("db.local", "1533", "Archive", 1, "ann"),
            (reopened.ServerAddress, reopened.ServerPort, reopened.DatabaseName, reopened.AuthTypeIndex, reopened.Username));
        // Selecting a profile restores every field except the password, which stays null.
        Assert.Null(reopened.Password);

        // Delete removes the selected profile from storage, so a fresh view model no longer lists
        // it.
        reopened.DeleteProfileCommand.Execute(null);
        Assert.DoesNotContain(new AISQLQueryBuilderPageViewModel(StandIns.OpenAIClient()).Profiles, p => p.Name == name);
    }

    [Fact]
    public void Exports_WriteTheLastResultTable()
    {
        var table = new DataTable("Results");
        table.Columns.Add("id", typeof(int));
        table.Columns.Add("name", typeof(string));
        table.Rows.Add(1, "pen, blue");
        table.Rows.Add(2, "say \"hi\"");
        table.Rows.Add(3, DBNull.Value);
        var vm = new AISQLQueryBuilderPageViewModel(StandIns.OpenAIClient());
        // ShowResults stores the table that all three exports write, with no database involved.
        vm.ShowResults(table);
        var folder = Directory.CreateTempSubdirectory("export").FullName;

        vm.WriteCsv(Path.Combine(folder, "r.csv"));
        vm.WriteJson(Path.Combine(folder, "r.json"));
        vm.WriteExcel(Path.Combine(folder, "r.xlsx"));

        // CSV quotes a field that holds a comma or a quote and doubles the quotes inside it.
        // DBNull is written as an empty field, and every line ends with CRLF.
        Assert.Equal("id,name\r\n1,\"pen, blue\"\r\n2,\"say \"\"hi\"\"\"\r\n3,\r\n", File.ReadAllText(Path.Combine(folder, "r.csv")));
        var json = JsonDocument.Parse(File.ReadAllText(Path.Combine(folder, "r.json"))).RootElement;
        Assert.Equal(3, json.GetArrayLength());
        Assert.Equal(2, json[1].GetProperty("id").GetInt32());
        Assert.Equal("say \"hi\"", json[1].GetProperty("name").GetString());
        // Each row becomes an object keyed by column name, and DBNull becomes JSON null.
        Assert.Equal(JsonValueKind.Null, json[2].GetProperty("name").ValueKind);
        using var workbook = new XLWorkbook(Path.Combine(folder, "r.xlsx"));
        // The sheet takes the table's name; headers go in row 1 and data starts at row 2.
        var sheet = workbook.Worksheet("Results");
        Assert.Equal(new[] { "id", "name" }, new[] { sheet.Cell(1, 1).GetString(), sheet.Cell(1, 2).GetString() });
        Assert.Equal(1, sheet.Cell(2, 1).GetValue<int>());
        Assert.Equal("pen, blue", sheet.Cell(2, 2).GetString());
    }
}
