/*
 * Tests ClassroomService over a real ClassroomRepository on the shared test database. The
 * constructor empties the Classroom table before each test, and the Save helper writes fully
 * filled rows. The tests then check that an insert gets an id and a later save updates it, that
 * delete works, and that lookups by Guid id, by code and by the int row key all find the row. They
 * also check plain and queryable listing.
 */
using System;
using System.Linq;
using IxdeNia.Core.Domain.Model;
using IxdeNia.Core.Domain.Repository;
using IxdeNia.Service;
using Xunit;

namespace IxdeNia.Tests
{
    [Collection("Database")]
    public class ClassroomServiceTests
    {
        private readonly ClassroomService _service = new ClassroomService(new ClassroomRepository());

        public ClassroomServiceTests(DatabaseFixture database)
        {
            // xUnit creates the class for each test, so every test starts with no classrooms.
            database.Execute("DELETE FROM Classroom");
        }

        /// <summary>
        /// Every field apart from code and size has a fixed value. After Save, model.Id holds the
        /// Guid that the insert assigned.
        /// </summary>
        private Classroom Save(string code, short size)
        {
            var model = new Classroom
            {
                Code = code, Size = size, SchoolId = 7, SchoolGuid = Guid.NewGuid(), Computers = 4,
                ComputersWithInternet = 2, InternetAccess = true, MaintenanceBacklog = 3,
                ModifiedDate = new DateTime(2009, 3, 1), ModifiedBy = "test", Description = "Room " + code
            };
            _service.Save(model);
            return model;
        }

        [Fact]
        public void Save_inserts_with_a_new_id_then_updates_by_id()
        {
            var model = Save("A1", 20);
            Assert.NotEqual(Guid.Empty, model.Id);
            model.Size = 25;
            // Setting the value to null checks that an update clears a nullable column.
            model.MaintenanceBacklog = null;
            _service.Save(model);
            var saved = Assert.Single(_service.GetAll());
            Assert.Equal(model.Id, saved.Id);
            Assert.Equal(25, saved.Size);
            Assert.Null(saved.MaintenanceBacklog);
            Assert.Equal(model.SchoolGuid, saved.SchoolGuid);
            Assert.True(saved.InternetAccess);
            // VideoAccess is never set, so the stored value is the default false.
            Assert.False(saved.VideoAccess);
        }

        [Fact]
        public void Delete_removes_the_row()
        {
            var model = Save("A1", 20);
            _service.Delete(model);
            Assert.Null(_service.GetById(model.Id));
        }

        [Fact]
        public void GetById_and_GetByKey_find_the_classroom()
        {
            var model = Save("A1", 20);
            Save("B2", 30);
            Assert.Equal("A1", _service.GetById(model.Id).Code);
            Assert.Equal(model.Id, _service.GetByKey("A1").Id);
            Assert.Null(_service.GetByKey("C3"));
        }

        [Fact]
        public void GetAll_and_query_return_every_classroom()
        {
            Save("A1", 20);
            Save("B2", 30);
            Assert.Equal(new[] { "A1", "B2" }, _service.GetAll().Select(x => x.Code).OrderBy(x => x));
            Assert.Equal("B2", _service.GetIQueryableCollection().Where(x => x.Size > 25).Single().Code);
        }

        [Fact]
        public void GetClassroom_finds_the_row_by_its_int_key()
        {
            Save("A1", 20);
            var model = Save("B2", 30);
            // The int key is read straight from the data context, because the model exposes only
            // the Guid Id.
            var key = new IxdeNia.Core.Repository.DataContext().Classrooms.Single(x => x.Code == "B2").Id;
            Assert.Equal(model.Id, _service.GetClassroom(key).Id);
            // Only two rows exist after the table is emptied, so key + 100 matches none of them.
            Assert.Null(_service.GetClassroom(key + 100));
        }
    }
}
