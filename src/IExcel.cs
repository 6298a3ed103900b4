/*
 * Scores a submission from two file paths set through stufile and excelfile. When both files
 * exist, AccountScore turns the table built from the Excel path into parameters, runs a Grade with
 * the student file, and copies its total, count and error list into fields. Those fields are read
 * back through read-only properties, so callers must call AccountScore before reading them.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.IO;
using System.Data;
using ScoreInterface;
namespace IExcel
{
    /// <summary>
    /// AutoDual exposes the public members to COM clients both by name and through a generated dual
    /// interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class IExcel
    {
        private int _scorecount;
        private double _sumscore;
        private string _stufile = null;
        private string _excelfile = null;
        private string[] _Error = null;
        public IExcel()
        {
        }

        public String stufile
        {
            get
            {
                return _stufile;
            }
            set
            {
                _stufile = value;
            }
        }
        public String excelfile
        {
            get
            {
                return _excelfile;
            }
            set
            {
                _excelfile = value;
            }
        }

        public double sumscore
        {
            get
            {
                return _sumscore;
            }
        }

        public int scorecount
        {
            get
            {
                return _scorecount;
            }
        }

        public string[] error
        {
            get
            {
                return _Error;
            }
        }

        /// <summary>
        /// If either file is missing, only error is replaced, so sumscore and scorecount keep
        /// values from any earlier call, or zero.
        /// </summary>
        public void AccountScore()
        {
            if (System.IO.File.Exists(_excelfile) && System.IO.File.Exists(_stufile))
            {
                DataTable newdt = Public.importExcelToDataSet(_excelfile);
                ScoreInterface.parameter[] pars = Public.topar(newdt);
                ScoreInterface.Grade mGrade = new Grade(pars, _stufile);
                ScoreInterface.ExcelCls excelCls = new ExcelCls();

                mGrade.account(excelCls);

                _sumscore = mGrade.SumScore;
                _scorecount = mGrade.scorecount;
                ArrayList errorStr = mGrade.errorstr;
                // Each ArrayList entry is converted with ToString into a new array, so error holds
                // only this run's messages.
                _Error = new string[errorStr.Count];
                for (int i = 0; i < errorStr.Count; i++)
                {
                    _Error[i] = errorStr[i].ToString();
                }
            }
            else
            {
                // The same single message is set whichever of the two files is missing.
                _Error = new string[1];
                _Error[0] = "答案文件不存在";
            }
        }
    }
}
