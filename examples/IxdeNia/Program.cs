/*
 * Runs the classroom service end to end. Two classrooms are saved and listed, one is looked up by
 * its Code and deleted, and the list is printed again so the removal shows.
 */
using System;
using IxdeNia.Core.Domain.Model;
using IxdeNia.Core.Domain.Repository;
using IxdeNia.Service;

namespace IxdeNia.Example
{
    /// <summary>
    /// Saves two classrooms through the service, lists them, finds one by its key (the Code) and deletes it.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            var service = new ClassroomService(new ClassroomRepository());
            service.Save(new Classroom { Code = "A-101", SchoolId = 1, Size = 30, ModifiedDate = DateTime.Now, ModifiedBy = "example" });
            service.Save(new Classroom { Code = "B-202", SchoolId = 1, Size = 24, Computers = 12, ModifiedDate = DateTime.Now, ModifiedBy = "example" });
            Print("GetAll", service.GetAll());
            // The key is the Code, so "B-202" finds the second classroom saved above.
            var found = service.GetByKey("B-202");
            Print("GetByKey(\"B-202\")", found);
            service.Delete(found);
            Print("GetAll after Delete", service.GetAll());
        }

        /// <summary>
        /// Because of params, the same method prints a single classroom or the array from GetAll.
        /// </summary>
        private static void Print(string title, params Classroom[] classrooms)
        {
            Console.WriteLine(title + ":");
            foreach (var classroom in classrooms)
                Console.WriteLine("  {0}  size {1}, {2} computers  {3}", classroom.Code, classroom.Size, classroom.Computers, classroom.Id);
        }
    }
}
