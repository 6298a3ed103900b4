/*
 * Checks the total, match count and error messages from AccountScore for each answer file against
 * student.xlsx, including none.xlsx, which expects zero score and count with one error.
 */
using Xunit;

public class IExcelTests
{
    [Theory]
    [InlineData("answer.xlsx", 7.0, 4, new[] { "Sheet1!B5错误", "Sheet2!A1错误" })]
    [InlineData("none.xlsx", 0.0, 0, new[] { "答案文件不存在" })]
    public void AccountScore(string excelfile, double sumscore, int scorecount, string[] error)
    {
        IExcel.IExcel excel = new IExcel.IExcel { excelfile = excelfile, stufile = "student.xlsx" };
        excel.AccountScore();
        Assert.Equal(sumscore, excel.sumscore);
        Assert.Equal(scorecount, excel.scorecount);
        Assert.Equal(error, excel.error);
    }
}
