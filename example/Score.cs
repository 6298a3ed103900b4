/*
 * Passes both argument paths to IExcel, runs AccountScore, then prints its total, count and
 * errors.
 */
#:project ../src
IExcel.IExcel excel = new IExcel.IExcel { excelfile = args[0], stufile = args[1] };
excel.AccountScore();
Console.WriteLine(excel.sumscore);
Console.WriteLine(excel.scorecount);
Console.WriteLine(string.Join("\n", excel.error));
