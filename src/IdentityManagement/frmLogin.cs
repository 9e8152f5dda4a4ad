/*
 * Signs a user in through the gateway, fetches a permissions token, and copies its name, id and
 * business id into the static session stores before closing with OK. The ApiService passed in is
 * the one whose Bearer header is set here, so later calls through that same instance are
 * authorized. The two requests must run in this order because the permissions call relies on the
 * access token from the first.
 */
using StudentManagement.Win.Extensions;
using StudentManagement.Win.Models.Identity;
using StudentManagement.Win.Services;
using System.Text;
using System.Text.Json;

namespace StudentManagement.Win.IdentityManagement
{
    public partial class frmLogin : Form
    {
        private readonly ApiService _apiService;

        public frmLogin(ApiService apiService)
        {
            InitializeComponent();
            _apiService = apiService;
        }

        /// <summary>
        /// Signs in, keeps the access token in the ApiService, reads the permissions token into
        /// the session and closes with OK. A refused sign-in shows the service's message and the
        /// form stays open.
        /// </summary>
        private async void btnLogin_Click(object sender, EventArgs e)
        {
            lblMessage.Text = string.Empty;
            // Disabled for the whole attempt so a second click cannot start another sign-in while
            // the awaits are pending; the finally block turns it back on.
            btnLogin.Enabled = false;
            try
            {
                var (success, login, message) = await _apiService.PostAsync<LoginRequest, LoginResponse>(
                    "/gateway/IdentityService/Account/login",
                    new LoginRequest { Email = txtEmail.Text.Trim(), Password = txtPassword.Text });

                // An empty success body reads as null, so a missing token is handled like a
                // refused sign-in.
                if (!success || string.IsNullOrEmpty(login?.access_token))
                {
                    lblMessage.Text = message ?? "Giriş yapılamadı.";
                    return;
                }

                // Has to happen before the permissions request, which is sent with this Bearer
                // header.
                _apiService.SetAccessToken(login.access_token);

                var (permissionSuccess, permissions, permissionMessage) = await _apiService.GetAsync<PermissionsResponse>(
                    "/gateway/IdentityService/Account/get-permissions");

                if (!permissionSuccess || string.IsNullOrEmpty(permissions?.permissions_token))
                {
                    lblMessage.Text = permissionMessage ?? "Yetkiler alınamadı.";
                    return;
                }

                ReadPermissions(permissions.permissions_token);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                lblMessage.Text = "Giriş sırasında hata oluştu: " + ex.Message;
            }
            finally
            {
                btnLogin.Enabled = true;
            }
        }

        /// <summary>
        /// The token is a JWT: header.payload.signature, the payload base64url JSON holding the
        /// user's name, id and business id.
        /// </summary>
        private static void ReadPermissions(string permissionsToken)
        {
            var payload = permissionsToken.Split('.')[1].Replace('-', '+').Replace('_', '/');
            // Restores the padding that base64url drops. A 22-character payload gets (4 - 22 % 4)
            // % 4 = 2 '=' signs, making 24; a 24-character one gets (4 - 0) % 4 = 0.
            payload = payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '=');

            // A token without a second segment, bad base64 or a missing claim throws here or
            // below, and btnLogin_Click's catch shows the error in lblMessage.
            using var document = JsonDocument.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(payload)));
            var claims = document.RootElement;

            SessionPermissionDataStorage.CurrentPermissionData = new PermissionData
            {
                Name = claims.GetProperty("name").GetString(),
                NameIdentifier = claims.GetProperty("nameidentifier").GetString()
            };
            SessionDataStorage.BusinessId = Guid.Parse(claims.GetProperty("business_id").GetString());
        }
    }
}
