/*
 * Compares cells in a student workbook with expected answers and totals the scores of the matches.
 * Grade.account opens the student file through ExcelCls, reads each parameter's cell as formatted
 * text, and on a match adds its score and counts it; otherwise it records the cell reference.
 * getvalue needs open to have run first.
 */
using System.Collections;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
namespace ScoreInterface
{
    public class parameter
    {
        public string cell;
        public string answer;
        public double score;
    }

    public class ExcelCls
    {
        private IWorkbook _book;

        public void open(string file)
        {
            _book = WorkbookFactory.Create(file);
        }

        public string getvalue(string cell)
        {
            // A reference such as Sheet1!B5 gives sheet Sheet1, zero-based row 4 and column 1; a
            // missing sheet or row turns the lookup into null.
            CellReference at = new CellReference(cell);
            return new DataFormatter().FormatCellValue(_book.GetSheet(at.SheetName)?.GetRow(at.Row)?.GetCell(at.Col));
        }
    }

    public class Grade
    {
        private parameter[] _pars;
        private string _stufile;
        public double SumScore;
        public int scorecount;
        public ArrayList errorstr = new ArrayList();

        public Grade(parameter[] pars, string stufile)
        {
            _pars = pars;
            _stufile = stufile;
        }

        public void account(ExcelCls excelCls)
        {
            excelCls.open(_stufile);
            foreach (parameter par in _pars)
            {
                // The comparison is an exact, case-sensitive string match.
                if (excelCls.getvalue(par.cell) == par.answer)
                {
                    SumScore += par.score;
                    scorecount++;
                }
                else
                {
                    // A mismatch is recorded as the cell reference with this suffix appended.
                    errorstr.Add(par.cell + "错误");
                }
            }
        }
    }
}
