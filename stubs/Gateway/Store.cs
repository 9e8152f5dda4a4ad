// Stand-in for the service gateway: the in-memory store, loaded from seed.json at start, and the
// small rules the endpoints share (copying between models, matching batches, checking people).
using System.Reflection;
using System.Text.Json;
using StudentManagement.Win.Models.Identity;
using StudentManagement.Win.Models.Lesson;
using StudentManagement.Win.Models.School;
using StudentManagement.Win.Models.Student;
using StudentManagement.Win.Models.StudentParent;
using StudentManagement.Win.Models.Teacher;
using StudentManagement.Win.Models.User;
using StudentManagement.Win.Models.Vehicle;
using StudentManagement.Win.Models.VehicleDriver;

namespace Gateway;

public sealed class School
{
    public Guid business_id { get; set; }
    public string name { get; set; }
    public SchoolParameterResponse parameters { get; set; }
}

/// <summary>A user as listed, plus what sign-in and the permissions token need.</summary>
public sealed class UserRecord : UserListDto
{
    public string email { get; set; }
    public string password { get; set; }
    public Guid business_id { get; set; }
    public List<string> roles { get; set; } = new();
}

public sealed class RoleRecord : RoleWithClaimsDto
{
    public Guid business_id { get; set; }
}

/// <summary>A student as listed (its location kept in CreateStudentLocationRequest), plus its
/// transport approvals.</summary>
public sealed class StudentRecord : StudentModel
{
    public List<StudentGetDetailApprovalRequest> approvals { get; set; } = new();
}

public sealed class LessonRecord : LessonCreateRequest
{
    public int id { get; set; }
    public Guid base_id { get; set; }
}

public sealed class Store
{
    public List<School> Schools { get; set; } = new();
    public List<UserRecord> Users { get; set; } = new();
    public List<RoleRecord> Roles { get; set; } = new();
    public List<StudentParentModel> Parents { get; set; } = new();
    public List<StudentRecord> Students { get; set; } = new();
    public List<TeacherModel> Teachers { get; set; } = new();
    public List<VehicleModel> Vehicles { get; set; } = new();
    public List<VehicleDriverModel> Drivers { get; set; } = new();
    public List<LessonRecord> Lessons { get; set; } = new();

    private readonly Dictionary<string, int> lastIds = new();

    public static Store Load(string path) =>
        JsonSerializer.Deserialize<Store>(File.ReadAllText(path), new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

    /// <summary>The next numeric id of a kind: above every id it holds or ever gave, so a deleted
    /// id is not given again.</summary>
    public int NextId<T>(List<T> items, Func<T, int> id)
    {
        var kind = typeof(T).Name;
        lastIds[kind] = Math.Max(lastIds.GetValueOrDefault(kind), items.Select(id).DefaultIfEmpty().Max()) + 1;
        return lastIds[kind];
    }

    /// <summary>Copies each property of T that the source has under the same name (in any case)
    /// and type into target, or into a new T. A null source gives back target as it is.</summary>
    public static T Copy<T>(object source, T target = null) where T : class, new()
    {
        if (source == null) return target;
        target ??= new T();
        foreach (var to in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
        {
            var from = source.GetType().GetProperty(to.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (from != null && to.CanWrite && from.PropertyType == to.PropertyType) to.SetValue(target, from.GetValue(source));
        }
        return target;
    }

    /// <summary>Pairs each request of a batch with the record it names, or gives null when any
    /// request names no record, so that the caller changes nothing.</summary>
    public static List<(TReq req, TRec rec)> Match<TReq, TRec>(IEnumerable<TRec> records, List<TReq> requests, Func<TReq, TRec, bool> names)
        where TRec : class
    {
        var pairs = requests.Select(q => (q, records.FirstOrDefault(r => names(q, r)))).ToList();
        return pairs.Any(p => p.Item2 == null) ? null : pairs;
    }

    /// <summary>Checks the people of a create batch: an identity number of 11 digits (for
    /// teachers not starting with 0), a name and a surname, and no identity number already
    /// taken or given twice. Gives the first fault as a message, or null.</summary>
    public static string CheckPeople(IEnumerable<(string identity, string name, string surname)> people, IEnumerable<string> taken, bool noLeadingZero)
    {
        var used = new HashSet<string>(taken.Where(t => t != null));
        var batch = new HashSet<string>();
        foreach (var (identity, name, surname) in people)
        {
            if (identity is not { Length: 11 } || !identity.All(char.IsAsciiDigit))
                return $"Kimlik numarası 11 haneli ve yalnızca rakamlardan oluşmalıdır: '{identity}'.";
            if (noLeadingZero && identity[0] == '0')
                return $"Kimlik numarası 0 ile başlayamaz: '{identity}'.";
            if (string.IsNullOrWhiteSpace(name) || string.IsNullOrWhiteSpace(surname))
                return $"Ad ve soyad boş bırakılamaz (kimlik numarası {identity}).";
            if (used.Contains(identity))
                return $"Bu kimlik numarası zaten kayıtlı: {identity}.";
            if (!batch.Add(identity))
                return $"Bu kimlik numarası istekte iki kez geçiyor: {identity}.";
        }
        return null;
    }
}
