using System;
using System.Collections;
using System.Text;

namespace lanraVo
{
    /// <summary>
    /// Builds WHERE conditions from field, value and operator, and joins them with the And text.
    /// Field names go in as given.
    /// </summary>
    public class clsFilter
    {
        //Param operator enumeration
        public enum Operator
        {
            //Must be in the same order than in the array below
            Like, Equal, Min, Maj, MinEqual, MajEqual, NotEqual
        }

        //List of operator string value
        private string[] arrOperator = {    lanraVo.strOperator.Like,          //Like
                                            lanraVo.strOperator.Equal,         //Equal
                                            lanraVo.strOperator.Min,           //Min
                                            lanraVo.strOperator.Maj,           //Maj
                                            lanraVo.strOperator.MinEqual,      //MinEqual
                                            lanraVo.strOperator.MajEqual,      //MajEqual
                                            lanraVo.strOperator.NotEqual       //NotEqual
        };

        //Current params
        private System.Collections.ArrayList arrCLAUSE = new System.Collections.ArrayList();

        public clsFilter()
        {
        }

        //Numbr of loaded clause
        public int CountParam
        {
            get
            {
                return arrCLAUSE.Count;
            }
        }

        //Add a filter clause
        public void AddParam(string field, string value, clsFilter.Operator o)
        {
            // Blank or whitespace-only values add no clause.
            if (value.Trim().Length > 0)
            {
                // The operator value indexes arrOperator, so the enum order must match the array.
                // Single quotes are doubled, so O'Neil becomes O''Neil inside a SQL literal.
                arrCLAUSE.Add(string.Format(arrOperator[(int)o], field, value.Replace("'", "''")));
            }
        }
        //Add a filter clauseV
        public void AddParam(string field, System.DateTime value, clsFilter.Operator o)
        {
            // string.Format without a provider formats dates and numbers with the current culture.
            arrCLAUSE.Add(string.Format(arrOperator[(int)o], field, value));
        }

        //Add a filter clauseV
        public void AddParam(string field, decimal value, clsFilter.Operator o)
        {
            // SQL takes a point as its decimal separator, whatever the culture.
            arrCLAUSE.Add(string.Format(System.Globalization.CultureInfo.InvariantCulture, arrOperator[(int)o], field, value));
        }

        //Add a filter clauseV
        public void AddParam(string field, short value, clsFilter.Operator o)
        {
            arrCLAUSE.Add(string.Format(arrOperator[(int)o], field, value));
        }

        //Add a filter clauseV
        public void AddParam(string field, int value, clsFilter.Operator o)
        {
            arrCLAUSE.Add(string.Format(arrOperator[(int)o], field, value));
        }

        //Empty the filter clause
        public void ResetParam()
        {
            arrCLAUSE.Clear();
        }

        //Get the where clause string
        public string getParams()
        {
            StringBuilder l_Params = new StringBuilder();
            int i = 0;
            foreach (string l_clause in arrCLAUSE)
            {
                // The And text goes only between clauses. No clauses give an empty string, and two
                // give the first clause, And, then the second.
                if (i > 0){l_Params.Append(lanraVo.strOperator.And);}
                l_Params.Append(l_clause);
                i++;
            }

            return l_Params.ToString();
        }
    }
}
