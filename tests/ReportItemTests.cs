/*
 * Tests the report item tree, in which atoms, constants, binary expressions, functions, casts and
 * CASE items nest as children of one another. Each item renders SQL through GainSql, display text
 * through GetShowText and id text through GetShowIdStr, and serializes itself through WriteXml.
 * The helpers build small trees over two tables. The tests then check bracket placement by
 * operator precedence, quoting of string constants, table lists, the flattened structure,
 * reference checks and the table catalogue.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Text;
using System.Xml;
using Brilator.KMS.Common.Item;
using Brilator.KMS.Common.Report;
using Brilator.KMS.Common.Struct;
using Brilator.KMS.Report;
using Xunit;

public class ReportItemTests
{
    /// <summary>
    /// An int column whose GainSql output is table.name.
    /// </summary>
    static DBAtomItem Col(string id, string name, string table)
    {
        return new DBAtomItem(id, name, "int", table, AllItemType.Atom, table);
    }

    /// <summary>
    /// Constant type "2" is numeric: a value that parses as a number is written bare, and any other
    /// value is quoted.
    /// </summary>
    static DBConstantItem Num(string id, string value)
    {
        return new DBConstantItem(id, "", "int", value, "2", AllItemType.Constant);
    }

    static DBExpressCalcutedItem Calc(string id, string name, string op, DBItem left, DBItem right)
    {
        // The operator text fills all three fields of DBExpressCalcuted, and the renderers write
        // it between the operands.
        return new DBExpressCalcutedItem(id, name, "int", new DBExpressCalcuted(op, op, op), left, right, AllItemType.Express);
    }

    /// <summary>
    /// Collapses runs of whitespace, so the assertions do not depend on exact spacing.
    /// </summary>
    static string Squeeze(string s)
    {
        return System.Text.RegularExpressions.Regex.Replace(s, @"\s+", " ").Trim();
    }

    DBAtomItem hours = Col("1", "Hours", "T1");
    DBAtomItem overtime = Col("2", "Overtime", "T1");
    DBAtomItem rate = Col("3", "Rate", "T2");

    /// <summary>
    /// A searched CASE with two WHEN branches and a last branch with no result, which is rendered
    /// as the ELSE.
    /// </summary>
    DBCaseItem SearchedCase()
    {
        DBCaseItem item = new DBCaseItem("40", "", "varchar", null, "Case");
        item.AddCase(new DBCaseWhen(Calc("41", "", ">", hours, Num("42", "8")), new DBConstantItem("43", "", "varchar", "long", "1", AllItemType.Constant), "1"));
        item.AddCase(new DBCaseWhen(Calc("44", "", "=", rate, Num("45", "0")), new DBConstantItem("46", "", "varchar", "none", "1", AllItemType.Constant), "1"));
        item.AddCase(new DBCaseWhen(new DBConstantItem("47", "", "varchar", "O'Neil", "1", AllItemType.Constant), null, "1"));
        return item;
    }

    [Fact]
    public void GainSqlOfItemTree()
    {
        Assert.Equal("T1.Hours", hours.GainSql());
        // Single quotes inside a string constant are doubled.
        Assert.Equal("'O''Neil'", new DBConstantItem("4", "", "varchar", "O'Neil", "1", AllItemType.Constant).GainSql());
        Assert.Equal("T1.Hours * 1.5", Calc("10", "", "*", hours, Num("5", "1.5")).GainSql());
        // A numeric constant that holds no number is quoted, not spliced into the SQL.
        Assert.Equal("T1.Hours * '1.5 h'", Calc("10", "", "*", hours, Num("5", "1.5 h")).GainSql());
        // A lower-precedence child on either side of * is bracketed.
        Assert.Equal("(T1.Hours + T1.Overtime) * T2.Rate", Calc("11", "", "*", Calc("12", "", "+", hours, overtime), rate).GainSql());
        Assert.Equal("SUM(T1.Hours)", Squeeze(new DBFunctionItem("20", "", "int", new DBFunction("1", "SUM"), hours, "Function").GainSql()));
        Assert.Equal("CAST( T1.Hours AS VarChar(20) )", new DBCastItem("30", "", "varchar", hours, "Cast", new DBDataType(SqlDbType.VarChar), 20).GainSql());
        // The selector is not written; WHEN branches come before ELSE (AddCase puts a later WHEN first).
        DBCaseItem withSelector = SearchedCase();
        withSelector.CaseItem = hours;
        Assert.Equal("CASE WHEN T2.Rate = 0 THEN 'none' WHEN T1.Hours > 8 THEN 'long' ELSE 'O''Neil' END", Squeeze(withSelector.GainSql()));
    }

    [Fact]
    public void BracketsFollowOperatorPrecedenceAndSide()
    {
        // For the same operator, a right child is bracketed but a left child is not: a-(b-c)
        // differs from a-b-c.
        Assert.Equal("T1.Hours - (T1.Overtime - T2.Rate)", Calc("1", "", "-", hours, Calc("2", "", "-", overtime, rate)).GainSql());
        Assert.Equal("T1.Hours - T1.Overtime - T2.Rate", Calc("1", "", "-", Calc("2", "", "-", hours, overtime), rate).GainSql());
        // A higher-precedence child needs no brackets.
        Assert.Equal("T1.Hours + T1.Overtime * T2.Rate", Calc("1", "", "+", hours, Calc("2", "", "*", overtime, rate)).GainSql());
        DBExpressCalcutedItem or = Calc("3", "", "or", Calc("4", "", ">", hours, Num("5", "8")), Calc("6", "", "<", rate, Num("7", "1")));
        DBExpressCalcutedItem and = Calc("8", "", "and", or, Calc("9", "", "=", overtime, Num("10", "0")));
        // An or under an and gets brackets, while the comparisons need none inside either.
        Assert.Equal("(T1.Hours > 8 or T2.Rate < 1) and T1.Overtime = 0", and.GainSql());
        // Show text uses bare column names without the table and pads brackets with spaces.
        Assert.Equal("( Hours > 8 or Rate < 1 ) and Overtime = 0", Squeeze(and.GetShowText()));
    }

    [Fact]
    public void ShowTextAndIdStringShowNamedChildrenByNameOrId()
    {
        DBExpressCalcutedItem named = Calc("12", "Total", "+", hours, overtime);
        DBExpressCalcutedItem outer = Calc("13", "", "*", named, Num("5", "2"));
        // A named child appears by its name in show text and as @ plus its id in the id string,
        // instead of being expanded.
        Assert.Equal("Total * 2", Squeeze(outer.GetShowText()));
        Assert.Equal("@12 * @5", Squeeze(outer.GetShowIdStr()));

        DBExpressCalcutedItem unnamed = Calc("14", "", "*", Calc("15", "", "+", hours, overtime), rate);
        Assert.Equal("( Hours + Overtime ) * Rate", Squeeze(unnamed.GetShowText()));
        // Unnamed children are expanded, and each atom appears as @ plus its id.
        Assert.Equal("( @1 + @2 ) * @3", Squeeze(unnamed.GetShowIdStr()));

        Assert.Equal("MAX( Total )", Squeeze(new DBFunctionItem("20", "", "int", new DBFunction("1", "MAX"), named, "Function").GetShowText()));
        // With no length given, the cast shows only the type name.
        Assert.Equal("CAST( @12 AS VarChar )", new DBCastItem("30", "", "varchar", named, "Cast", new DBDataType(SqlDbType.VarChar)).GetShowIdStr());
        Assert.Equal("CASE WHEN Rate = 0 THEN 'none' WHEN Hours > 8 THEN 'long' ELSE 'O''Neil' END", Squeeze(SearchedCase().GetShowText()));
    }

    [Fact]
    public void WriteXmlOfNestedTree()
    {
        DBItem tree = new DBFunctionItem("20", "F", "int", new DBFunction("1", "SUM"),
            Calc("10", "E", "*", hours, Num("5", "2")), "Function");
        StringBuilder sb = new StringBuilder();
        // OmitXmlDeclaration keeps the output to the element tree, so it can be compared as a
        // plain string.
        XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true });
        tree.WriteXml(ref writer);
        writer.Flush();

        // A nested atom is written by itemId only, while constants and composite items carry all
        // their attributes.
        Assert.Equal("<DBFunctionItem itemId=\"20\" itemName=\"F\" dataType=\"int\" defineType=\"Function\">"
            + "<FunctionInfo FunctionId=\"1\" FunctionName=\"SUM\" />"
            + "<FunctionObject><DBExpressCalcutedItem itemId=\"10\" itemName=\"E\" dataType=\"int\" defineType=\"Express\">"
            + "<ExpressCal ExpressCalcutedId=\"*\" />"
            + "<LeftItem><DBAtomItem itemId=\"1\" /></LeftItem>"
            + "<RightItem><DBConstantItem itemId=\"5\" itemName=\"\" dataType=\"int\" constantValue=\"2\" constantType=\"2\" defineType=\"Constant\" /></RightItem>"
            + "</DBExpressCalcutedItem></FunctionObject></DBFunctionItem>", sb.ToString());

        sb.Clear();
        writer = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true });
        DBCaseItem caseItem = new DBCaseItem("40", "C", "int", null, "Case");
        caseItem.AddCase(new DBCaseWhen(hours, null, "1"));
        caseItem.WriteXml(ref writer);
        writer.Flush();
        // A CASE whose only branch has no result writes an empty Case element, the atom under
        // Else, and an End marker.
        Assert.Equal("<DBCaseItem itemId=\"40\" itemName=\"C\" dataType=\"int\" defineType=\"Case\"><Case />"
            + "<Else><DBAtomItem itemId=\"1\" /></Else><End /></DBCaseItem>", sb.ToString());
    }

    [Fact]
    public void GainTableAndFlattenedStructure()
    {
        DBExpressCalcutedItem sameTable = Calc("10", "", "+", hours, overtime);
        DBFunctionItem sum = new DBFunctionItem("20", "", "int", new DBFunction("1", "SUM"), sameTable, "Function");
        // GainTable lists one entry per column reference, repeats included; constants add none.
        Assert.Equal(new[] { "T1", "T1" }, sum.GainTable());
        Assert.Equal(new[] { "T1" }, Calc("11", "", "*", hours, Num("5", "1.5")).GainTable());
        // Duplicates are kept, so Distinct leaves T2 then T1.
        Assert.Equal(new[] { "T2", "T1" }, SearchedCase().GainTable().Distinct());

        List<DbItemStruct> list = new List<DbItemStruct>();
        // The tree is flattened parent before children, each entry paired with its parent, and the
        // root's parent is the null passed in; every entry gets hLevel 2 and vLevel 6, one more
        // than the 5 passed, whatever its depth.
        sum.GetDbItemStruct(null, 2, 5, ref list);
        Assert.Equal(new DBItem[] { sum, sameTable, hours, overtime }, list.ConvertAll(s => s.dbItem));
        Assert.Equal(new DBItem[] { null, sum, sameTable, sameTable }, list.ConvertAll(s => s.parentDbItem));
        Assert.Equal(new[] { 6, 6, 6, 6 }, list.ConvertAll(s => s.vLevel));
        Assert.Equal(new[] { 2, 2, 2, 2 }, list.ConvertAll(s => s.hLevel));
        // A composite entry records the tables beneath it, while a plain column entry records
        // none.
        Assert.Equal(new[] { "T1" }, list[1].dicTables.Keys);
        Assert.Empty(list[2].dicTables);

        List<DbItemStruct> caseList = new List<DbItemStruct>();
        DBCaseItem searched = SearchedCase();
        searched.GetDbItemStruct(null, 0, 0, ref caseList);
        Assert.Same(searched, caseList[0].dbItem);
        Assert.Equal(new[] { "T2", "T1" }, caseList[0].dicTables.Keys);
        // Each branch's condition and value hang under the CASE, their own parts under them.
        Assert.Equal(10, caseList.Count);
        Assert.Equal(5, caseList.Count(s => s.parentDbItem == searched));
    }

    [Fact]
    public void CheckReferenceAndHasLogicExpress()
    {
        DBExpressCalcutedItem named = Calc("12", "Total", "+", hours, overtime);
        DBCastItem cast = new DBCastItem("30", "", "varchar", named, "Cast", new DBDataType(SqlDbType.VarChar));
        Assert.True(cast.CheckReference(named));
        Assert.True(cast.CheckReference(cast));
        // Under the cast, the named child is found, but the hours atom inside it is not.
        Assert.False(cast.CheckReference(hours));
        Assert.False(new DBCaseItem("40", "", "int", null, "Case").CheckReference(named));
        DBCaseItem searched = SearchedCase();
        Assert.False(searched.CheckReference(named));
        // Matching goes by item id, not object identity: a new constant with id 45 is found in the
        // CASE.
        Assert.True(searched.CheckReference(new DBConstantItem("45", "", "int", "0", "2", AllItemType.Constant)));

        Assert.False(named.HasLogicExpress());
        Assert.True(new DBFunctionItem("20", "", "int", new DBFunction("1", "SUM"), Calc("1", "", "and", hours, Calc("2", "", "!=", rate, overtime)), "Function").HasLogicExpress());
        // The and inside the SUM counts as a logic expression; the comparisons in the CASE
        // conditions do not make the CASE report one.
        Assert.False(searched.HasLogicExpress());
    }

    [Fact]
    public void TableCatalogueAndBackgroundColor()
    {
        DBTable table = new DBTable("t1", "T1");
        table.AddTableColumn("c1", "Code", "工号", "T1", new DBDataType(SqlDbType.VarChar), true);
        table.AddTableColumn(new DBTableColumn("c2", "Hours", "工时", "T1", null, false));
        // A null column is ignored, so the count stays 2.
        table.AddTableColumn(null);
        table.AddPrimaryKey("Hours");
        // The column added with true is already a key, and adding Hours twice keeps one entry.
        table.AddPrimaryKey("Hours");

        Assert.Equal(2, table.NumOfColumns);
        // ToString of a column gives its show name.
        Assert.Equal("工时", table.FindColumn("Hours").ToString());
        // FindColumn is case-sensitive.
        Assert.Null(table.FindColumn("hours"));
        Assert.Equal(new[] { "Code", "Hours" }, System.Array.ConvertAll(table.GetTablePrimaryKey(), c => c.ColumnName));

        table.FindColumn("Hours").ColumnShowName = "小时";
        Assert.Equal("小时", table.FindColumn("Hours").ColumnShowName);

        table.DelTableColumn("Hours");
        Assert.Null(table.FindColumn("Hours"));
        table.DelPrimaryKey("Code");
        // Removing the last key leaves null, not an empty array.
        Assert.Null(table.GetTablePrimaryKey());
        Assert.Equal(1, table.NumOfColumns);

        Assert.Equal(Color.Red.ToArgb(), new ReportBackgroundColor("1", "Red").ReportColor.ToArgb());
        // A colour given by name is used, and a missing name falls back to white.
        Assert.Equal(Color.White, new ReportBackgroundColor("1", null).ReportColor);
    }
}
