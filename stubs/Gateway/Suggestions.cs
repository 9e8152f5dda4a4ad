// Stand-in for the service gateway: the lesson suggestion, computed from the store (the school's
// timetable parameters, its students and teachers, and the lessons already stored).
using System.Globalization;
using StudentManagement.Win.Models.Lesson;
using StudentManagement.Win.Models.Teacher;

namespace Gateway;

public static class Suggestions
{
    /// <summary>One lesson slot of a day: its start as time of day, and whether it starts
    /// before the lunch break.</summary>
    private readonly record struct Slot(TimeSpan Start, bool Morning);

    /// <summary>
    /// Suggests one lesson a day for each active student on the given day (Daily) or on each day
    /// of the Monday-to-Sunday week holding it (Weekly). Gives the suggestions, or null and the
    /// reason when the school's timetable parameters cannot be read.
    /// </summary>
    public static (List<LessonSuggestionModel> lessons, string error) Suggest(
        Store store, School school, DateTime date, ScheduleType schedule, bool randomizeStudents, string createdBy)
    {
        var p = school.parameters;
        if (p == null || p.duration_minutes <= 0 || p.break_time_between_lessons < 0
            || !TryRange(p.working_hours, out var dayStart, out var dayEnd) || !TryRange(p.lunch_break, out var lunchStart, out var lunchEnd))
            return (null, "Okulun ders parametreleri okunamadı (working_hours, lunch_break, duration_minutes).");

        var length = TimeSpan.FromMinutes(p.duration_minutes);
        var slots = new List<Slot>();
        for (var t = dayStart; t + length <= dayEnd && slots.Count < p.max_daily_lessons; t += length + TimeSpan.FromMinutes(p.break_time_between_lessons))
        {
            if (t < lunchEnd && lunchStart < t + length) continue;
            slots.Add(new Slot(t, t < lunchStart));
        }

        var days = schedule == ScheduleType.Daily
            ? new[] { date.Date }
            : Enumerable.Range(0, 7).Select(i => date.Date.AddDays(i - ((int)date.DayOfWeek + 6) % 7)).ToArray();
        var students = store.Students.Where(s => s.school_base_id == school.business_id && s.parameters?.status == true).ToArray();
        if (randomizeStudents) Random.Shared.Shuffle(students);

        var result = new List<LessonSuggestionModel>();
        bool Busy(Guid teacher, DateTime start, DateTime end) =>
            store.Lessons.Any(l => l.school_base_id == school.business_id && l.teacher_id == teacher && l.lesson_start_date_time < end && start < l.lesson_end_date_time)
            || result.Any(l => l.teacher_id == teacher && l.lesson_start_date_time < end && start < l.lesson_end_date_time);

        foreach (var day in days)
        {
            var weekday = day.DayOfWeek.ToString().ToLowerInvariant();
            var teachers = store.Teachers.Where(t => t.school_base_id == school.business_id && t.parameters?.status == true && Flag(t.parameters, weekday)).ToList();
            foreach (var student in students)
            {
                var allowed = slots.Where(s => Flag(student.parameters, weekday + (s.Morning ? "_morning" : "_afternoon"))).ToList();
                if (allowed.Count == 0) continue;

                LessonSuggestionModel lesson = null;
                foreach (var slot in allowed)
                {
                    var start = DateTime.SpecifyKind(day + slot.Start, DateTimeKind.Unspecified);
                    var teacher = teachers.FirstOrDefault(t => t.branch == student.parameters.group_code && !Busy(t.base_id, start, start + length));
                    if (teacher == null) continue;
                    lesson = Make(teacher, start);
                    break;
                }
                result.Add(lesson ?? Make(null, DateTime.SpecifyKind(day + allowed[0].Start, DateTimeKind.Unspecified)));

                LessonSuggestionModel Make(TeacherModel teacher, DateTime start) => new()
                {
                    school_base_id = school.business_id,
                    student_id = student.base_id,
                    teacher_id = teacher?.base_id ?? Guid.Empty,
                    base_id = Guid.NewGuid(),
                    name = $"{student.name} {student.surname}",
                    lesson_start_date_time = start,
                    lesson_end_date_time = start + length,
                    status = true,
                    teacher_name = teacher == null ? null : $"{teacher.name} {teacher.surname}",
                    lunch_break = p.lunch_break,
                    teacher_branch = teacher?.branch,
                    student_group = student.parameters.group_code,
                    created_by = createdBy,
                };
            }
        }
        return (result, null);
    }

    /// <summary>Reads "HH:mm-HH:mm" into its two times of day.</summary>
    private static bool TryRange(string text, out TimeSpan from, out TimeSpan to)
    {
        from = to = default;
        var parts = text?.Split('-');
        return parts is { Length: 2 }
            && TimeSpan.TryParse(parts[0].Trim(), CultureInfo.InvariantCulture, out from)
            && TimeSpan.TryParse(parts[1].Trim(), CultureInfo.InvariantCulture, out to)
            && from < to;
    }

    /// <summary>Reads a bool property of a parameters object by name, e.g. "monday" or
    /// "monday_morning"; a missing object or property reads as false.</summary>
    private static bool Flag(object parameters, string name) =>
        parameters?.GetType().GetProperty(name)?.GetValue(parameters) is true;
}
