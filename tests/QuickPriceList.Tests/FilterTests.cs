/*
 * Checks how clsFilter turns AddParam calls into the SQL condition text that getParams returns.
 * Every value is wrapped in single quotes, quotes inside text are doubled, Like puts percent signs
 * around the value, and several clauses are joined with AND. ResetParam empties the filter between
 * cases. The thread culture is switched so the test can show how dates and decimals are written
 * under different cultures.
 */
using System;
using System.Globalization;
using System.Threading;
using lanraVo;
using Xunit;

namespace QuickPriceList.Tests
{
    public class FilterTests
    {
        [Fact]
        public void BuildsQuotedClausesForTextDatesAndNumbers()
        {
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            // The culture is pinned so the date clause has a known form: under the invariant
            // culture, 2 January 2026 becomes '01/02/2026 00:00:00', month first. The finally
            // block puts the caller's culture back.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                var filter = new clsFilter();
                filter.AddParam("MNU_DESCRIZIONE", "O'Neil", clsFilter.Operator.Like);
                Assert.Equal("MNU_DESCRIZIONE LIKE '%O''Neil%'", filter.getParams());

                filter.ResetParam();
                filter.AddParam("DATE_CREATION", new DateTime(2026, 1, 2), clsFilter.Operator.MajEqual);
                Assert.Equal("DATE_CREATION >= '01/02/2026 00:00:00'", filter.getParams());

                filter.ResetParam();
                filter.AddParam("MNU_PREZZO1", 2.5m, clsFilter.Operator.Min);
                Assert.Equal("MNU_PREZZO1 < '2.5'", filter.getParams());

                // it-IT uses a comma as its decimal separator, yet the expected clause is still
                // '2.5', so decimals are written the same way whatever the current culture is.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
                filter.ResetParam();
                filter.AddParam("MNU_PREZZO1", 2.5m, clsFilter.Operator.Min);
                Assert.Equal("MNU_PREZZO1 < '2.5'", filter.getParams());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }

        [Fact]
        public void BlankValuesAddNoClauseAndClausesAreJoinedWithAnd()
        {
            var filter = new clsFilter();
            // Text that is only whitespace adds no clause. CountParam stays 0 and getParams
            // returns an empty string, not a dangling AND.
            filter.AddParam("CAT_NAME", "   ", clsFilter.Operator.Equal);
            Assert.Equal(0, filter.CountParam);
            Assert.Equal("", filter.getParams());

            filter.AddParam("CAT_ID", "000001", clsFilter.Operator.NotEqual);
            filter.AddParam("MNU_ID", 7, clsFilter.Operator.Maj);
            // Numbers such as int and short are quoted just like text.
            filter.AddParam("MNU_ID", (short)9, clsFilter.Operator.MinEqual);
            Assert.Equal(3, filter.CountParam);
            Assert.Equal("CAT_ID <> '000001' AND MNU_ID > '7' AND MNU_ID <= '9'", filter.getParams());
        }
    }
}
