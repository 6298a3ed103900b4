/*
 * Reads the first sheet of a workbook into a DataTable of formatted cell text and turns its rows
 * into scoring parameters. topar reads column 0 as a cell reference, column 1 as the expected
 * answer and column 2 as the score.
 */
using System.Data;
using NPOI.SS.UserModel;
using ScoreInterface;
namespace IExcel
{
    public class Public
    {
        public static DataTable importExcelToDataSet(string file)
        {
            DataTable dt = new DataTable();
            foreach (IRow row in WorkbookFactory.Create(file).GetSheetAt(0))
            {
                // Rows can differ in length, so columns are added until the table is as wide as
                // the longest row seen so far.
                while (dt.Columns.Count < row.LastCellNum)
                {
                    dt.Columns.Add();
                }
                DataRow dr = dt.Rows.Add();
                for (int i = 0; i < row.LastCellNum; i++)
                {
                    dr[i] = new DataFormatter().FormatCellValue(row.GetCell(i));
                }
            }
            return dt;
        }

        public static parameter[] topar(DataTable dt)
        {
            // Row 0 is skipped as a header, so a table with 4 rows yields 3 parameters.
            parameter[] pars = new parameter[dt.Rows.Count - 1];
            for (int i = 0; i < pars.Length; i++)
            {
                DataRow dr = dt.Rows[i + 1];
                // double.Parse throws if the score text is not numeric.
                pars[i] = new parameter { cell = dr[0].ToString(), answer = dr[1].ToString(), score = double.Parse(dr[2].ToString()) };
            }
            return pars;
        }
    }
}
