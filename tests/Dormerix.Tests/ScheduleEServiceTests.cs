using System;
using System.Linq;
using Dormerix.Core.Domain;
using Dormerix.Core.Domain.Model;
using Dormerix.Service;
using Xunit;

namespace Dormerix.Tests
{
    [Collection("Database")]
    public class ScheduleEServiceTests
    {
        private readonly ScheduleEService _service = new ScheduleEService(new ScheduleERepository());

        public ScheduleEServiceTests(DatabaseFixture database)
        {
            database.Clear("ScheduleE");
            DatabaseFixture.UseHttpContext();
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
        public void Save_inserts_then_updates_the_row_of_the_same_income_and_children()
        {
            var first = Save(2500, 2, 400);
            Assert.NotEqual(Guid.Empty, first.Id);
            var second = Save(2500, 2, 450);
            Assert.Equal(first.Id, second.Id);
            var row = Assert.Single(_service.GetAll());
            Assert.Equal(450, row.Amount);
            Assert.Equal(new DateTime(2009, 1, 1), row.EffectiveDate);
            Assert.Equal("test", row.ModifiedBy);
        }

        [Fact]
        public void GetById_finds_the_row_and_null_for_an_unknown_id()
        {
            var saved = Save(2500, 1, 300);
            Assert.Equal(300, _service.GetById(saved.Id).Amount);
            Assert.Null(_service.GetById(Guid.NewGuid()));
        }

        [Fact]
        public void GetByKey_matches_the_income_text()
        {
            Save(2500, 1, 300);
            Assert.Equal(2500, _service.GetByKey("2500").MonthlyIncome);
            Assert.Null(_service.GetByKey("2600"));
        }

        [Fact]
        public void GetByIncome_orders_by_children()
        {
            Save(2500, 3, 500);
            Save(2500, 1, 300);
            Save(2600, 2, 410);
            Assert.Equal(new[] { 1, 3 }, _service.GetByIncome(2500).Select(x => x.NumberOfChildren));
        }

        [Fact]
        public void GetByIncomeAndChildren_finds_one_row()
        {
            Save(2500, 1, 300);
            Save(2500, 2, 400);
            Assert.Equal(400, _service.GetByIncomeAndChildren(2500, 2).Amount);
            Assert.Null(_service.GetByIncomeAndChildren(2500, 4));
        }

        [Fact]
        public void Min_and_max_income_and_max_children()
        {
            Save(2600, 1, 310);
            Save(2500, 4, 600);
            Save(2700, 2, 420);
            Assert.Equal(2500, _service.GetMinMonthlyIncome());
            Assert.Equal(2700, _service.GetMaxMonthlyIncome());
            Assert.Equal(4, _service.GetMaxNumberOfChildren());
        }

        [Fact]
        public void GetAll_orders_by_children_then_keeps_income_order()
        {
            Save(2600, 1, 310);
            Save(2500, 2, 400);
            Save(2500, 1, 300);
            Assert.Equal(new[] { "2500/1", "2600/1", "2500/2" },
                _service.GetAll().Select(x => x.MonthlyIncome + "/" + x.NumberOfChildren));
        }

        [Fact]
        public void Delete_removes_the_row_and_the_cached_list()
        {
            var saved = Save(2500, 1, 300);
            Assert.Single(_service.GetAll());
            _service.Delete(saved);
            Assert.Null(_service.GetById(saved.Id));
            Assert.Empty(_service.GetAll());
        }
    }
}
