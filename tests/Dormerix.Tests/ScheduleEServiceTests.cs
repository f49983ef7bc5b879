/*
 * Calls the Schedule E service directly on a table emptied before each test. It covers the lookups
 * by income text and by income and child count, and the income and child extremes. It also checks
 * that a save the database refuses throws and stores nothing.
 */
using System;
using Dormerix.Core.Domain.Model;
using Dormerix.DependencyResolution;
using Dormerix.Service;
using Xunit;

namespace Dormerix.Tests
{
    /// <summary>
    /// The Schedule E service's lookups that no controller calls, and a save that the database
    /// rejects, through the service the site's container builds, over the stand-in database.
    /// </summary>
    [Collection("Database")]
    public class ScheduleEServiceTests
    {
        private readonly IScheduleEService _service;

        public ScheduleEServiceTests(DatabaseFixture database)
        {
            // Emptied first, because the collection's database keeps rows from earlier tests.
            database.Clear("ScheduleE");
            DatabaseFixture.UseHttpContext();
            _service = DependencyRegistrar.Resolve<IScheduleEService>();
        }

        private ScheduleE Save(int income, int children, int amount)
        {
            var model = new ScheduleE
            {
                MonthlyIncome = income, NumberOfChildren = children, Amount = amount,
                EffectiveDate = new DateTime(2009, 1, 1), ModifiedDate = new DateTime(2009, 2, 1), ModifiedBy = "test"
            };
            _service.Save(model);
            return model;
        }

        [Fact]
        public void A_save_that_the_database_rejects_fails()
        {
            // ModifiedBy is NOT NULL in the schema.
            var model = new ScheduleE { MonthlyIncome = 2500, NumberOfChildren = 1, Amount = 300, EffectiveDate = new DateTime(2009, 1, 1), ModifiedDate = new DateTime(2009, 2, 1) };
            // Any exception type passes. The lookup after it shows that no row for 2500 with 1
            // child was stored.
            Assert.ThrowsAny<Exception>(() => _service.Save(model));
            Assert.Null(_service.GetByIncomeAndChildren(2500, 1));
        }

        [Fact]
        public void GetByKey_matches_the_income_text()
        {
            Save(2500, 1, 300);
            // The key is the monthly income as text: 2500 finds the row, and 2600 finds none and
            // gives null.
            Assert.Equal(2500, _service.GetByKey("2500").MonthlyIncome);
            Assert.Null(_service.GetByKey("2600"));
        }

        [Fact]
        public void GetByIncomeAndChildren_finds_one_row()
        {
            Save(2500, 1, 300);
            Save(2500, 2, 400);
            Assert.Equal(400, _service.GetByIncomeAndChildren(2500, 2).Amount);
            // A missing pair, such as 2500 with 4 children, gives null rather than throwing.
            Assert.Null(_service.GetByIncomeAndChildren(2500, 4));
        }

        [Fact]
        public void Min_and_max_income_and_max_children()
        {
            Save(2600, 1, 310);
            Save(2500, 4, 600);
            Save(2700, 2, 420);
            // Incomes 2600, 2500 and 2700 give a minimum of 2500 and a maximum of 2700; child
            // counts 1, 4 and 2 give 4.
            Assert.Equal(2500, _service.GetMinMonthlyIncome());
            Assert.Equal(2700, _service.GetMaxMonthlyIncome());
            Assert.Equal(4, _service.GetMaxNumberOfChildren());
        }
    }
}
