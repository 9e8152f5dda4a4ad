/*
 * Shows every student of the current session's school in a read-only DevExpress grid. On load it
 * asks the gateway for the student list, takes the Students of the first data entry and binds them
 * through a BindingList. Any failure shows an alert and leaves the grid empty. Double-clicking a
 * row opens a detail form for that student's base_id, and Escape closes this form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using StudentManagement.Win.Extensions;
using StudentManagement.Win.Models.Student;
using StudentManagement.Win.Services;
using System.ComponentModel;

#pragma warning disable CS8618
namespace StudentManagement.Win.Student;

public class frmStudentAllList : XtraForm
{
    private readonly ApiService _apiService;
    private IContainer? components = null;
    private GridControl gridControl1;
    private GridView gridView1;
    private GridColumn school_base_id;
    private GridColumn base_id;
    private GridColumn id;
    private GridColumn identity_number;
    private RepositoryItemTextEdit rpIdentity;
    private GridColumn name;
    private RepositoryItemTextEdit rpName;
    private GridColumn surname;
    private RepositoryItemTextEdit rpSurname;
    private GridColumn birthday;
    private GridColumn student_parent_id;
    private BindingList<StudentModel> studentList = [];
    public frmStudentAllList(ApiService apiService)
    {
        InitializeComponent();
        _apiService = apiService;
    }

    /// <summary>
    /// An async void handler is required by the Load event, so every failure is caught inside it
    /// and turned into an alert rather than escaping to the UI loop.
    /// </summary>
    private async void frmStudentAllList_Load(object sender, EventArgs e)
    {
        try
        {
            var URI = $"/gateway/StudentManagementService/student/getStudents?school_base_id={SessionDataStorage.BusinessId}";

            // API'den Öğrenci listesini al
            var (success, response, message) = await _apiService.GetAsync<StudentAllListResponse>(URI);

            // An empty Data list counts as a failure; the service's message is shown when present,
            // else a fixed fallback text.
            if (!success || response?.Data == null || response.Data.Count == 0)
            {
                frmMain.ShowAlert("Hata!", message ?? "Öğrenci listesi bulunamadı.", false);
                return; // Kullanıcıya hata göster ve çık
            }
            // Data listesindeki ilk öğeden Öğrenci bilgisini al
            var StudentData = response.Data.FirstOrDefault();
            if (StudentData == null || StudentData?.Students == null)
            {
                frmMain.ShowAlert("Hata!", "Öğrenci verisi bulunamadı.", false);
                return; // Kullanıcıya hata göster ve çık
            }

            // Öğrenci listesini dataGridView'ye bağla
            studentList = new BindingList<StudentModel>(StudentData.Students);

            gridControl1.DataSource = studentList;
            gridView1.RefreshData(); // Grid'i tazele
        }
        catch (Exception ex)
        {
            frmMain.ShowAlert("Hata!", "Öğrenci verisi yüklenirken hata oluştu: " + ex.Message, false);
        }
    }

    private void gridView1_DoubleClick(object sender, EventArgs e)
    {
        // DevExpress GridView'de seçilen satırın verisini al
        var selectedRow = gridView1.GetFocusedRow() as StudentModel;

        // GetFocusedRow yields null when no data row is focused, so the double-click does nothing.
        if (selectedRow != null) // Null kontrolü
        {
            // base_id'yi Guid olarak al
            Guid StudentBaseId = selectedRow.base_id;

            // Yeni formu aç ve parametre olarak base_id (GUID) geç
            Form studentDetailForm = new frmStudentDetail(_apiService, StudentBaseId)
            {
                MdiParent = this.MdiParent
            };
            studentDetailForm.Show();
        }
    }

    private void frmStudentAllList_KeyDown(object sender, KeyEventArgs e)
    {
        // The form receives Escape before the grid because KeyPreview is set to true in
        // InitializeComponent.
        if (e.KeyCode == Keys.Escape)
        {
            this.Close();
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Only identity_number, name, surname and birthday are visible, at indexes 0 to 3; the id
    /// columns stay hidden.
    /// </summary>
    private void InitializeComponent()
    {
        gridControl1 = new GridControl();
        gridView1 = new GridView();
        school_base_id = new GridColumn();
        base_id = new GridColumn();
        id = new GridColumn();
        identity_number = new GridColumn();
        rpIdentity = new RepositoryItemTextEdit();
        name = new GridColumn();
        rpName = new RepositoryItemTextEdit();
        surname = new GridColumn();
        rpSurname = new RepositoryItemTextEdit();
        birthday = new GridColumn();
        student_parent_id = new GridColumn();
        ((ISupportInitialize)gridControl1).BeginInit();
        ((ISupportInitialize)gridView1).BeginInit();
        ((ISupportInitialize)rpIdentity).BeginInit();
        ((ISupportInitialize)rpName).BeginInit();
        ((ISupportInitialize)rpSurname).BeginInit();
        SuspendLayout();
        // 
        // gridControl1
        // 
        gridControl1.Dock = DockStyle.Fill;
        gridControl1.Location = new Point(0, 0);
        gridControl1.MainView = gridView1;
        gridControl1.Name = "gridControl1";
        gridControl1.RepositoryItems.AddRange(new RepositoryItem[] { rpIdentity, rpName, rpSurname });
        gridControl1.Size = new Size(1353, 667);
        gridControl1.TabIndex = 1;
        gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
        // 
        // gridView1
        // 
        gridView1.Columns.AddRange(new GridColumn[] { school_base_id, base_id, id, identity_number, name, surname, birthday, student_parent_id });
        gridView1.GridControl = gridControl1;
        gridView1.Name = "gridView1";
        gridView1.OptionsBehavior.Editable = false;
        gridView1.OptionsFind.AlwaysVisible = true;
        gridView1.OptionsNavigation.EnterMoveNextColumn = true;
        gridView1.OptionsView.ShowGroupPanel = false;
        gridView1.DoubleClick += gridView1_DoubleClick;
        // 
        // school_base_id
        // 
        school_base_id.Caption = "school_base_id";
        school_base_id.FieldName = "school_base_id";
        school_base_id.MinWidth = 25;
        school_base_id.Name = "school_base_id";
        school_base_id.Width = 94;
        // 
        // base_id
        // 
        base_id.Caption = "base_id";
        base_id.FieldName = "base_id";
        base_id.MinWidth = 25;
        base_id.Name = "base_id";
        base_id.Width = 94;
        // 
        // id
        // 
        id.Caption = "id";
        id.FieldName = "id";
        id.MinWidth = 25;
        id.Name = "id";
        id.Width = 94;
        // 
        // identity_number
        // 
        identity_number.Caption = "Tc Kimlik No";
        identity_number.ColumnEdit = rpIdentity;
        identity_number.FieldName = "identity_number";
        identity_number.MinWidth = 25;
        identity_number.Name = "identity_number";
        identity_number.Visible = true;
        identity_number.VisibleIndex = 0;
        identity_number.Width = 182;
        // 
        // rpIdentity
        // 
        rpIdentity.AutoHeight = false;
        rpIdentity.MaxLength = 11;
        rpIdentity.Name = "rpIdentity";
        // 
        // name
        // 
        name.Caption = "Adı";
        name.ColumnEdit = rpName;
        name.FieldName = "name";
        name.MinWidth = 25;
        name.Name = "name";
        name.Visible = true;
        name.VisibleIndex = 1;
        name.Width = 379;
        // 
        // rpName
        // 
        rpName.AutoHeight = false;
        rpName.MaxLength = 100;
        rpName.Name = "rpName";
        // 
        // surname
        // 
        surname.Caption = "Soyadı";
        surname.ColumnEdit = rpSurname;
        surname.FieldName = "surname";
        surname.MinWidth = 25;
        surname.Name = "surname";
        surname.Visible = true;
        surname.VisibleIndex = 2;
        surname.Width = 527;
        // 
        // rpSurname
        // 
        rpSurname.AutoHeight = false;
        rpSurname.MaxLength = 100;
        rpSurname.Name = "rpSurname";
        // 
        // birthday
        // 
        birthday.Caption = "Doğum Tarihi";
        birthday.FieldName = "birthday";
        birthday.MinWidth = 25;
        birthday.Name = "birthday";
        birthday.Visible = true;
        birthday.VisibleIndex = 3;
        birthday.Width = 235;
        // 
        // student_parent_id
        // 
        student_parent_id.Caption = "Veli Bilgisi";
        student_parent_id.FieldName = "student_parent_id";
        student_parent_id.MinWidth = 25;
        student_parent_id.Name = "student_parent_id";
        student_parent_id.Width = 94;
        // 
        // frmStudentAllList
        // 
        AutoScaleDimensions = new SizeF(7F, 16F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(1353, 667);
        Controls.Add(gridControl1);
        KeyPreview = true;
        Name = "frmStudentAllList";
        Text = "Tüm Öğrenciler";
        Load += frmStudentAllList_Load;
        KeyDown += frmStudentAllList_KeyDown;
        ((ISupportInitialize)gridControl1).EndInit();
        ((ISupportInitialize)gridView1).EndInit();
        ((ISupportInitialize)rpIdentity).EndInit();
        ((ISupportInitialize)rpName).EndInit();
        ((ISupportInitialize)rpSurname).EndInit();
        ResumeLayout(false);
    }
}
