/*
 * Classroom service contract inheriting every repository operation and declaring an integer-id
 * lookup.
 */
using IxdeNia.Core.Domain;
using IxdeNia.Core.Domain.Model;

namespace IxdeNia.Service
{
    public interface IClassroomService : IClassroomRepository
    {
        Classroom GetClassroom(int id);
    }
}
