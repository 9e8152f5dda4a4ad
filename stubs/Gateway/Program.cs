// Stand-in for the service gateway that the StudentManagement.Win client talks to over
// HTTP/JSON. The real gateway is not available here: this minimal API keeps one in-memory store,
// seeded from seed.json at start, and computes every answer from it. Start it with
//   dotnet stubs/Gateway/bin/Debug/net10.0/Gateway.dll --urls http://127.0.0.1:5080
using System.Buffers.Text;
using System.Security.Cryptography;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using Gateway;
using Microsoft.AspNetCore.Mvc;
using StudentManagement.Win.Models.Identity;
using StudentManagement.Win.Models.Lesson;
using StudentManagement.Win.Models.Student;
using StudentManagement.Win.Models.StudentParent;
using StudentManagement.Win.Models.Teacher;
using StudentManagement.Win.Models.User;
using StudentManagement.Win.Models.Vehicle;
using StudentManagement.Win.Models.VehicleDriver;

var builder = WebApplication.CreateBuilder(args);
builder.Services.ConfigureHttpJsonOptions(o =>
{
    // Keys exactly as the models write them; read in any case, as the client reads them.
    o.SerializerOptions.PropertyNamingPolicy = null;
    o.SerializerOptions.PropertyNameCaseInsensitive = true;
    o.SerializerOptions.Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping;
});
// A body or query value that does not bind throws, so it is answered below with a Message.
builder.Services.Configure<RouteHandlerOptions>(o => o.ThrowOnBadRequest = true);
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
var app = builder.Build();

var store = Store.Load(Path.Combine(AppContext.BaseDirectory, "seed.json"));
var signedIn = new Dictionary<string, UserRecord>();   // access token -> user
var gate = new SemaphoreSlim(1, 1);                    // one request at a time over the store
const string LoginPath = "/gateway/IdentityService/Account/login";

app.Use(async (ctx, next) =>
{
    await gate.WaitAsync();
    try
    {
        if (!string.Equals(ctx.Request.Path.Value?.TrimEnd('/'), LoginPath, StringComparison.OrdinalIgnoreCase))
        {
            var header = ctx.Request.Headers.Authorization.ToString();
            if (!header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) || !signedIn.TryGetValue(header[7..].Trim(), out var user))
            {
                await Api.Fail(401, "Oturum açılmamış: geçerli bir erişim anahtarı (Bearer) gerekli.").ExecuteAsync(ctx);
                return;
            }
            ctx.Items["user"] = user;
        }
        await next();
        // A request that reached no handler (no such route, method or body type) still gets a Message.
        if (ctx.Response.StatusCode >= 400 && !ctx.Response.HasStarted)
            await Api.Fail(ctx.Response.StatusCode, ctx.Response.StatusCode switch
            {
                404 => "Böyle bir uç nokta yok.",
                405 => "Bu uç nokta bu HTTP yöntemini kabul etmiyor.",
                415 => "İstek gövdesi application/json olmalıdır.",
                _ => "İstek karşılanamadı.",
            }).ExecuteAsync(ctx);
    }
    catch (BadHttpRequestException ex)
    {
        await Api.Fail(ex.StatusCode, "Geçersiz istek: " + ex.Message).ExecuteAsync(ctx);
    }
    finally
    {
        gate.Release();
    }
});

UserRecord Me(HttpContext ctx) => (UserRecord)ctx.Items["user"];
Guid SchoolOf(HttpContext ctx) => Me(ctx).business_id;
// Every resource belongs to a school: a request naming another school than the signed-in
// user's is refused.
IResult Foreign(HttpContext ctx, params Guid[] schools) =>
    schools.All(s => s == SchoolOf(ctx)) ? null : Api.Fail(403, "Bu okulun kayıtlarına erişim yetkiniz yok.");
RoleRecord FindRole(Guid school, string name) =>
    store.Roles.FirstOrDefault(r => r.business_id == school && r.role_name == name);
ParentModel ToParent(StudentParentModel p)
{
    var parent = Store.Copy<ParentModel>(p);
    parent.parent_base_id = p.base_id;
    return parent;
}
// A student as listed: its parent as a one-item list (empty when the parent is not known).
StudentModel ToStudent(StudentRecord s)
{
    var student = Store.Copy<StudentModel>(s);
    student.parents = store.Parents.Where(p => p.base_id == s.student_parent_id && p.school_base_id == s.school_base_id).Select(ToParent).ToList();
    return student;
}

// Every body is a JSON list (with nullable references off, an empty body would bind as null).
EndpointFilterDelegate RequireLists(EndpointFilterFactoryContext factory, EndpointFilterDelegate next)
{
    var lists = factory.MethodInfo.GetParameters()
        .Where(p => p.ParameterType.IsGenericType && p.ParameterType.GetGenericTypeDefinition() == typeof(List<>))
        .Select(p => p.Position).ToList();
    if (lists.Count == 0) return next;
    return async call => lists.Any(i => call.Arguments[i] is not System.Collections.IList list || list.Contains(null))
        ? Api.Fail(400, "İstek gövdesi, boş öğe içermeyen bir JSON listesi olmalıdır.")
        : await next(call);
}

// ---------------------------------------------------------------- IdentityService
var identity = app.MapGroup("/gateway/IdentityService").AddEndpointFilterFactory(RequireLists);

identity.MapPost("/Account/login", (LoginRequest request) =>
{
    var user = store.Users.FirstOrDefault(u => request != null
        && string.Equals(u.email, request.Email?.Trim(), StringComparison.OrdinalIgnoreCase) && u.password == request.Password);
    if (user == null) return Api.Fail(401, "E-posta veya şifre hatalı.");
    var access = Api.NewToken();
    signedIn[access] = user;
    return Results.Json(new LoginResponse { access_token = access, refresh_token = Api.NewToken() });
});

identity.MapGet("/Account/get-permissions", (HttpContext ctx) =>
{
    var user = Me(ctx);
    var roles = user.roles.Select(name => FindRole(user.business_id, name)).Where(r => r != null).ToList();
    var payload = new
    {
        name = user.username,
        nameidentifier = user.id.ToString(),
        business_id = user.business_id.ToString(),
        roles = roles.Select(r => r.role_name).ToList(),
        permissions = roles.SelectMany(r => r.claims)
            .Where(c => string.Equals(c.value, "true", StringComparison.OrdinalIgnoreCase)).Select(c => c.type).Distinct().ToList(),
    };
    var unsigned = Base64Url.EncodeToString(JsonSerializer.SerializeToUtf8Bytes(new { alg = "none", typ = "JWT" }))
        + "." + Base64Url.EncodeToString(JsonSerializer.SerializeToUtf8Bytes(payload));
    var signature = Base64Url.EncodeToString(SHA256.HashData(Encoding.UTF8.GetBytes(unsigned)));
    return Results.Json(new PermissionsResponse { permissions_token = unsigned + "." + signature });
});

identity.MapGet("/Account/get-user-list", (HttpContext ctx, Guid business_id) =>
    Foreign(ctx, business_id) ?? Api.Ok("Kullanıcılar listelendi.",
        store.Users.Where(u => u.business_id == business_id).Select(u => Store.Copy<UserListDto>(u))));

identity.MapGet("/Role/get-roles-with-claims", (HttpContext ctx, Guid business_id) =>
    Foreign(ctx, business_id) ?? Api.Ok("Roller listelendi.", store.Roles.Where(r => r.business_id == business_id)
        .Select(r => new RoleWithClaimsDto { role_id = r.role_id, role_name = r.role_name, claims = r.claims })));

identity.MapPut("/RoleClaims/update-role-claims", (HttpContext ctx, List<ClaimUpdateDto> changes) =>
{
    var roles = store.Roles.Where(r => r.business_id == SchoolOf(ctx)).ToList();
    var found = new List<(ClaimDto claim, bool value)>();
    foreach (var change in changes)
    {
        var role = roles.FirstOrDefault(r => string.Equals(r.role_id, change.role_id, StringComparison.OrdinalIgnoreCase));
        if (role == null) return Api.Fail(404, $"Rol bulunamadı: {change.role_id}. Hiçbir yetki değiştirilmedi.");
        // A claim type that the role no longer holds (removed since the screen loaded) is passed over.
        var claim = role.claims.FirstOrDefault(c => c.type == change.claim_type);
        if (claim != null) found.Add((claim, change.claim_value));
    }
    foreach (var (claim, value) in found) claim.value = value ? "true" : "false";
    return Api.Ok("Yetkiler güncellendi.", found.Select(f => f.claim));
});

identity.MapPost("/RoleClaims/add-claim-to-role", (HttpContext ctx, string role_name, Guid business_id, string claim_type, bool claim_value) =>
{
    if (Foreign(ctx, business_id) is { } refused) return refused;
    if (string.IsNullOrWhiteSpace(role_name) || string.IsNullOrWhiteSpace(claim_type)) return Api.Fail(400, "role_name ve claim_type boş olamaz.");
    var role = FindRole(business_id, role_name);
    if (role == null) return Api.Fail(404, $"Rol bulunamadı: {role_name}.");
    if (role.claims.Any(c => c.type == claim_type)) return Api.Fail(409, $"{role_name} rolünde {claim_type} yetkisi zaten var.");
    role.claims.Add(new ClaimDto { type = claim_type, value = claim_value ? "true" : "false" });
    return Api.Say("Yetki role eklendi.");
});

identity.MapDelete("/RoleClaims/remove-claim-from-role", (HttpContext ctx, string role_name, Guid business_id, string claim_type) =>
{
    if (Foreign(ctx, business_id) is { } refused) return refused;
    if (string.IsNullOrWhiteSpace(role_name) || string.IsNullOrWhiteSpace(claim_type)) return Api.Fail(400, "role_name ve claim_type boş olamaz.");
    var role = FindRole(business_id, role_name);
    if (role == null) return Api.Fail(404, $"Rol bulunamadı: {role_name}.");
    if (role.claims.RemoveAll(c => c.type == claim_type) == 0) return Api.Fail(404, $"{role_name} rolünde {claim_type} yetkisi yok.");
    return Api.Say("Yetki rolden silindi.");
});

// ---------------------------------------------------------------- StudentManagementService
var service = app.MapGroup("/gateway/StudentManagementService").AddEndpointFilterFactory(RequireLists);

// Students
service.MapGet("/student/getStudents", (HttpContext ctx, Guid school_base_id) =>
{
    if (Foreign(ctx, school_base_id) is { } refused) return refused;
    return Api.Ok("Öğrenciler listelendi.", new[] { new StudentListData
    {
        Students = store.Students.Where(s => s.school_base_id == school_base_id).Select(ToStudent).ToList(),
        AllParents = store.Parents.Where(p => p.school_base_id == school_base_id).Select(ToParent).ToList(),
    } });
});

service.MapPost("/student/createStudent", (HttpContext ctx, List<StudentCreateRequest> requests) =>
{
    if (Foreign(ctx, requests.Select(r => r.school_base_id).ToArray()) is { } refused) return refused;
    var fault = Store.CheckPeople(requests.Select(r => (r.identity_number, r.name, r.surname)),
        store.Students.Where(s => s.school_base_id == SchoolOf(ctx)).Select(s => s.identity_number), noLeadingZero: false);
    if (fault != null) return Api.Fail(400, fault + " Hiçbir öğrenci kaydedilmedi.");
    var created = requests.Select(r =>
    {
        // Copies the fields and CreateStudentLocationRequest; the parameters come under another name.
        var student = Store.Copy<StudentRecord>(r);
        student.id = store.NextId(store.Students, s => s.id);
        student.base_id = Guid.NewGuid();
        student.parameters = Store.Copy<StudentParameterModel>(r.CreateStudentParameterRequest);
        store.Students.Add(student);
        return student;
    }).ToList();
    return Api.Ok("Öğrenciler kaydedildi.", created.Select(ToStudent));
});

service.MapPut("/student/updateStudent", (HttpContext ctx, List<StudentUpdateRequest> requests) =>
{
    var pairs = Store.Match(store.Students.Where(s => s.school_base_id == SchoolOf(ctx)), requests, (q, s) => q.base_id == s.base_id);
    if (pairs == null) return Api.Fail(404, "Güncellenecek öğrencilerden biri bulunamadı. Hiçbir öğrenci güncellenmedi.");
    foreach (var (request, student) in pairs)
    {
        Store.Copy<StudentModel>(request, student);
        if (request.updateStudentParameterRequest != null)
            Store.Copy(request.updateStudentParameterRequest, student.parameters ??= new StudentParameterModel());
        if (request.updateStudentLocationRequest != null)
            Store.Copy(request.updateStudentLocationRequest, student.CreateStudentLocationRequest ??= new CreateStudentLocationRequest());
    }
    return Api.Ok("Öğrenciler güncellendi.", pairs.Select(p => ToStudent(p.rec)));
});

service.MapGet("/student/getStudentDetail", (HttpContext ctx, Guid student_base_id) =>
{
    var student = store.Students.FirstOrDefault(s => s.base_id == student_base_id && s.school_base_id == SchoolOf(ctx));
    if (student == null) return Api.Fail(404, "Öğrenci bulunamadı.");
    var detail = Store.Copy<StudentGetDetailRequest>(student);   // fields and approvals
    detail.student_base_id = student.base_id;
    detail.parameters = Store.Copy<StudentGetDetailParametersRequest>(student.parameters);
    var location = student.CreateStudentLocationRequest;
    detail.location = location == null ? null : new StudentGetDetailLocationRequest
        { latitude = location.latitude, longitude = location.longitude, address_description = location.address_description };
    detail.parent = new StudentGetDetailParentRequest { parent_base_id = student.student_parent_id };
    return Results.Json(new { Message = "Öğrenci detayı getirildi.", data = new List<StudentGetDetailRequest> { detail } });
});

// Parents
service.MapGet("/studentParent/getStudentParents", (HttpContext ctx, Guid school_base_id) =>
    Foreign(ctx, school_base_id) ?? Api.Ok("Veliler listelendi.", store.Parents.Where(p => p.school_base_id == school_base_id)));

service.MapPost("/studentParent/createStudentParent", (HttpContext ctx, List<StudentParentRequest> requests) =>
{
    if (Foreign(ctx, requests.Select(r => r.school_base_id).ToArray()) is { } refused) return refused;
    var created = requests.Select(r =>
    {
        var parent = Store.Copy<StudentParentModel>(r);
        parent.id = store.NextId(store.Parents, p => p.id);
        parent.base_id = Guid.NewGuid();
        store.Parents.Add(parent);
        return parent;
    }).ToList();
    return Api.Ok("Veliler kaydedildi.", created);
});

service.MapPut("/studentParent/updateStudentParents", (HttpContext ctx, List<StudentParentUpdateRequest> requests) =>
{
    var pairs = Store.Match(store.Parents.Where(p => p.school_base_id == SchoolOf(ctx)), requests, (q, p) => q.base_id == p.base_id);
    if (pairs == null) return Api.Fail(404, "Güncellenecek velilerden biri bulunamadı. Hiçbir veli güncellenmedi.");
    foreach (var (request, parent) in pairs) Store.Copy(request, parent);
    return Api.Ok("Veliler güncellendi.", pairs.Select(p => p.rec));
});

// Teachers
service.MapGet("/teacher/getTeachers", (HttpContext ctx, Guid school_base_id) =>
    Foreign(ctx, school_base_id) ?? Api.Ok("Öğretmenler listelendi.", store.Teachers.Where(t => t.school_base_id == school_base_id)));

service.MapGet("/teacher/getTeacher", (HttpContext ctx, Guid base_id) =>
{
    var teacher = store.Teachers.FirstOrDefault(t => t.base_id == base_id && t.school_base_id == SchoolOf(ctx));
    return teacher == null
        ? Api.Fail(404, "Öğretmen bulunamadı.")
        : Api.Ok("Öğretmen detayı getirildi.", new[] { Store.Copy<TeacherDetailModel>(teacher) });
});

service.MapPost("/teacher/createTeacher", (HttpContext ctx, List<TeacherRequest> requests) =>
{
    if (Foreign(ctx, requests.Select(r => r.school_base_id).ToArray()) is { } refused) return refused;
    var fault = Store.CheckPeople(requests.Select(r => (r.identity_number, r.Name, r.Surname)),
        store.Teachers.Where(t => t.school_base_id == SchoolOf(ctx)).Select(t => t.identity_number), noLeadingZero: true);
    if (fault != null) return Api.Fail(400, fault + " Hiçbir öğretmen kaydedilmedi.");
    var created = requests.Select(r =>
    {
        var teacher = Store.Copy<TeacherModel>(r);   // Name, Surname, Branch land in name, surname, branch
        teacher.id = store.NextId(store.Teachers, t => t.id);
        teacher.base_id = Guid.NewGuid();
        teacher.parameters = Store.Copy<TeacherParameter>(r.Parameters);
        store.Teachers.Add(teacher);
        return teacher;
    }).ToList();
    return Api.Ok("Öğretmenler kaydedildi.", created);
});

service.MapPut("/teacher/updateTeacher", (HttpContext ctx, List<TeacherUpdateRequest> requests) =>
{
    var pairs = Store.Match(store.Teachers.Where(t => t.school_base_id == SchoolOf(ctx)), requests, (q, t) => q.base_id == t.base_id);
    if (pairs == null) return Api.Fail(404, "Güncellenecek öğretmenlerden biri bulunamadı. Hiçbir öğretmen güncellenmedi.");
    foreach (var (request, teacher) in pairs)
    {
        Store.Copy(request, teacher);
        if (request.updateParameters != null) Store.Copy(request.updateParameters, teacher.parameters ??= new TeacherParameter());
    }
    return Api.Ok("Öğretmenler güncellendi.", pairs.Select(p => p.rec));
});

// Vehicles
service.MapGet("/vehicle/getVehicles", (HttpContext ctx, Guid school_base_id) =>
    Foreign(ctx, school_base_id) ?? Api.Ok("Araçlar listelendi.", store.Vehicles.Where(v => v.school_base_id == school_base_id)));

service.MapPost("/vehicle/createVehicle", (HttpContext ctx, List<VehicleRequest> requests) =>
{
    if (Foreign(ctx, requests.Select(r => r.school_base_id).ToArray()) is { } refused) return refused;
    var created = requests.Select(r =>
    {
        var vehicle = Store.Copy<VehicleModel>(r);
        vehicle.id = store.NextId(store.Vehicles, v => v.id);
        vehicle.base_id = Guid.NewGuid();
        store.Vehicles.Add(vehicle);
        return vehicle;
    }).ToList();
    return Api.Ok("Araçlar kaydedildi.", created);
});

service.MapPut("/vehicle/updateVehicle", (HttpContext ctx, List<VehicleUpdateRequest> requests) =>
{
    var pairs = Store.Match(store.Vehicles.Where(v => v.school_base_id == SchoolOf(ctx)), requests, (q, v) => q.base_id == v.base_id);
    if (pairs == null) return Api.Fail(404, "Güncellenecek araçlardan biri bulunamadı. Hiçbir araç güncellenmedi.");
    foreach (var (request, vehicle) in pairs) Store.Copy(request, vehicle);
    return Api.Ok("Araçlar güncellendi.", pairs.Select(p => p.rec));
});

service.MapDelete("/vehicle/deleteVehicle", (HttpContext ctx, [FromBody] List<VehicleDeleteRequest> requests) =>
{
    var pairs = Store.Match(store.Vehicles.Where(v => v.school_base_id == SchoolOf(ctx)), requests, (q, v) => q.Id == v.id);
    if (pairs == null) return Api.Fail(404, "Silinecek araçlardan biri bulunamadı. Hiçbir araç silinmedi.");
    var removed = pairs.Select(p => p.rec).Distinct().ToList();
    store.Vehicles.RemoveAll(removed.Contains);
    return Api.Ok("Araçlar silindi.", removed);
});

// Drivers: a driver's base_id is the user it is.
service.MapGet("/vehicleDriver/getVehicleDrivers", (HttpContext ctx, Guid school_base_id) =>
    Foreign(ctx, school_base_id) ?? Api.Ok("Şoförler listelendi.", store.Drivers.Where(d => d.school_base_id == school_base_id)));

service.MapPost("/vehicleDriver/createVehicleDrivers", (HttpContext ctx, List<VehicleDriverRequest> requests) =>
{
    if (Foreign(ctx, requests.Select(r => r.school_base_id).ToArray()) is { } refused) return refused;
    var created = requests.Select(r =>
    {
        var driver = Store.Copy<VehicleDriverModel>(r);
        driver.id = store.NextId(store.Drivers, d => d.id);
        if (driver.base_id == Guid.Empty) driver.base_id = Guid.NewGuid();
        store.Drivers.Add(driver);
        return driver;
    }).ToList();
    return Api.Ok("Şoförler kaydedildi.", created);
});

service.MapPut("/vehicleDriver/updateVehicleDrivers", (HttpContext ctx, List<VehicleDriverUpdateRequest> requests) =>
{
    var pairs = Store.Match(store.Drivers.Where(d => d.school_base_id == SchoolOf(ctx)), requests, (q, d) => q.id == d.id);
    if (pairs == null) return Api.Fail(404, "Güncellenecek şoförlerden biri bulunamadı. Hiçbir şoför güncellenmedi.");
    foreach (var (request, driver) in pairs) Store.Copy(request, driver);
    return Api.Ok("Şoförler güncellendi.", pairs.Select(p => p.rec));
});

service.MapDelete("/vehicleDriver/deleteVehicleDrivers", (HttpContext ctx, [FromBody] List<VehicleDriverDeleteRequest> requests) =>
{
    var pairs = Store.Match(store.Drivers.Where(d => d.school_base_id == SchoolOf(ctx)), requests, (q, d) => q.Id == d.id);
    if (pairs == null) return Api.Fail(404, "Silinecek şoförlerden biri bulunamadı. Hiçbir şoför silinmedi.");
    var removed = pairs.Select(p => p.rec).Distinct().ToList();
    store.Drivers.RemoveAll(removed.Contains);
    return Api.Ok("Şoförler silindi.", removed);
});

// Lessons
service.MapPost("/lesson/createLesson", (HttpContext ctx, List<LessonCreateRequest> requests) =>
{
    if (Foreign(ctx, requests.Select(r => r.school_base_id).ToArray()) is { } refused) return refused;
    if (requests.Any(r => r.teacher_id == Guid.Empty || r.student_id == Guid.Empty))
        return Api.Fail(400, "Her dersin bir öğrencisi ve bir öğretmeni olmalıdır. Hiçbir ders kaydedilmedi.");
    var created = requests.Select(r =>
    {
        var lesson = Store.Copy<LessonRecord>(r);
        lesson.id = store.NextId(store.Lessons, l => l.id);
        lesson.base_id = Guid.NewGuid();
        store.Lessons.Add(lesson);
        return lesson;
    }).ToList();
    return Api.Ok("Dersler kaydedildi.", created.Select(l => Store.Copy<LessonCreatedModel>(l)));
});

service.MapGet("/lesson/getLessonSuggestion", (HttpContext ctx, Guid school_base_id, bool randomizeStudents, string course_suggestion_week, string schedule) =>
{
    if (Foreign(ctx, school_base_id) is { } refused) return refused;
    if (!DateTime.TryParseExact(course_suggestion_week, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture,
            System.Globalization.DateTimeStyles.None, out var date))
        return Api.Fail(400, "course_suggestion_week yyyy-MM-dd biçiminde bir tarih olmalıdır.");
    if (!Enum.TryParse<ScheduleType>(schedule, true, out var type) || !Enum.IsDefined(type) || int.TryParse(schedule, out _))
        return Api.Fail(400, "schedule Daily ya da Weekly olmalıdır.");
    var school = store.Schools.FirstOrDefault(s => s.business_id == school_base_id);
    if (school == null) return Api.Fail(404, "Okul bulunamadı.");
    var (lessons, error) = Suggestions.Suggest(store, school, date, type, randomizeStudents, Me(ctx).username);
    return error != null ? Api.Fail(409, error) : Api.Ok("Ders önerileri hazırlandı.", lessons);
});

app.Run();

/// <summary>The list envelope: { "Message": ..., "Data": [...] }.</summary>
record Envelope<T>(string Message, List<T> Data);

static class Api
{
    public static IResult Ok<T>(string message, IEnumerable<T> data) => Results.Json(new Envelope<T>(message, data.ToList()));
    public static IResult Say(string message) => Results.Json(new { Message = message });
    public static IResult Fail(int status, string message) => Results.Json(new { Message = message }, statusCode: status);
    public static string NewToken() => Base64Url.EncodeToString(RandomNumberGenerator.GetBytes(32));
}
