/*
 * Lists the two repetition kinds a lesson schedule can use.
 */
namespace StudentManagement.Win.Models.Lesson;

public enum ScheduleType
{
    Daily,
    Weekly
}
