/*
 * Presents a modal dialog in which a face picture and its person details are entered, shown or
 * confirmed for removal, then handed back to the caller through public properties after the dialog
 * closes with OK. The caller sets IsDeviceLevel and Mode, and may fill the text and choice
 * properties or call LoadImageFromBytes before showing it. Mode drives captions, editability and
 * the OK button through UpdateUiForMode, while IsDeviceLevel switches between the personnel fields
 * and the contact field through UpdateControlsForDeviceLevel. The picture is kept in _faceImage,
 * which the form owns and disposes, while the picture box always shows a separate Bitmap copy;
 * ImageData re-encodes the kept image as JPEG on demand.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Face Picture form for adding, updating, viewing, or deleting face pictures
    /// </summary>
    public class FacePicture : NavModalForm
    {
        /// <summary>
        /// Set only by LoadImage after a file has loaded and been displayed; images supplied
        /// through FaceImage or LoadImageFromBytes leave it unchanged.
        /// </summary>
        private string _selectedImagePath;
        /// <summary>
        /// The form owns this image: it is disposed when replaced through FaceImage, LoadImage or
        /// LoadImageFromBytes, and in Dispose. The picture box never shares it and holds its own
        /// Bitmap copy.
        /// </summary>
        private Image _faceImage;
        private FacePictureMode _mode;
        private string _pictureId; // Store the PictureId for update/delete operations
        private bool _isDeviceLevel; // True if picture is at device level (not personnel-specific)

        public FacePicture()
        {
            // Must run before the Mode assignment below, because UpdateUiForMode writes to the
            // controls created here and would hit null fields otherwise.
            InitializeComponent();
            // Runs UpdateUiForMode while _isDeviceLevel is still false, so the personnel fields
            // start enabled and visible.
            Mode = FacePictureMode.Add; // Set default mode to Add
            InitializeGenderComboBox(); // Initialize gender and certificate type
            InitializeCertificateTypeComboBox();
            // Replaces the Add title that the Mode assignment above just set; a later Mode
            // assignment by the caller writes the mode title again.
            Text = Common.CoordinatorText.GetText(Common.TextId.FacePicture);
            buttonBrowseImage.Text = Common.CoordinatorText.GetText(Common.TextId.Browse);
            labelName.Text = Common.CoordinatorText.GetText(Common.TextId.Name);
            labelCertificateType.Text = Common.CoordinatorText.GetText(Common.TextId.Certificate) + " " + Common.CoordinatorText.GetText(Common.TextId.Type);
            labelCertificateNumber.Text = Common.CoordinatorText.GetText(Common.TextId.Certificate) + " " + Common.CoordinatorText.GetText(Common.TextId.Number);
            labelGender.Text = Common.CoordinatorText.GetText(Common.TextId.Gender);
            labelBirthTime.Text = Common.CoordinatorText.GetText(Common.TextId.Birthday);
            labelContactInfo.Text = Common.CoordinatorText.GetText(Common.TextId.Phone_s);
        }

        /// <summary>
        /// Gets or sets the mode of the form (Add, Update, View, Delete)
        /// </summary>
        public FacePictureMode Mode
        {
            get { return _mode; }
            set
            {
                _mode = value;
                // Each assignment reapplies the whole mode layout, ending with the device-level
                // visibility.
                UpdateUiForMode();
            }
        }

        /// <summary>
        /// Gets or sets whether this picture is at device level (not personnel-specific).
        /// </summary>
        public bool IsDeviceLevel
        {
            get { return _isDeviceLevel; }
            set
            {
                _isDeviceLevel = value;
                // Only visibility is refreshed here; the Enabled and ReadOnly flags that depend on
                // _isDeviceLevel are computed in UpdateUiForMode, so IsDeviceLevel must be set
                // before Mode for those flags to match.
                UpdateControlsForDeviceLevel();
            }
        }

        /// <summary>
        /// Gets or sets the Picture ID (used for update and delete operations)
        /// </summary>
        public string PictureId
        {
            get { return _pictureId; }
            set { _pictureId = value; }
        }

        /// <summary>
        /// Gets or sets the person name
        /// </summary>
        public string PersonName
        {
            // Trimmed on read, so a name of only spaces reads as empty and fails the name check in
            // ValidateInput.
            get { return textBoxName.Text?.Trim(); }
            set { textBoxName.Text = value; }
        }

        /// <summary>
        /// Gets or sets the contact info (phone number) - only used for device-level pictures
        /// </summary>
        public string ContactInfo
        {
            get { return textBoxContactInfo.Text?.Trim(); }
            set { textBoxContactInfo.Text = value; }
        }

        /// <summary>
        /// Gets or sets the gender
        /// </summary>
        public string Gender
        {
            get
            {
                // The constructor preselects index 0, so this normally reads "Male" unless the
                // caller chose otherwise.
                if (comboBoxGender.SelectedItem == null)
                    return string.Empty;
                return comboBoxGender.SelectedItem.ToString();
            }
            set
            {
                // Null or empty keeps the current selection, and so does any text not equal to an
                // item: IndexOf compares the strings exactly, so "male" or "M" leaves the choice
                // as it was.
                if (!string.IsNullOrEmpty(value))
                {
                    int index = comboBoxGender.Items.IndexOf(value);
                    if (index >= 0)
                        comboBoxGender.SelectedIndex = index;
                }
            }
        }

        /// <summary>
        /// Gets or sets the certificate type
        /// </summary>
        public string CertificateType
        {
            get
            {
                if (comboBoxCertificateType.SelectedItem == null)
                    return string.Empty;
                return comboBoxCertificateType.SelectedItem.ToString();
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    int index = comboBoxCertificateType.Items.IndexOf(value);
                    if (index >= 0)
                        comboBoxCertificateType.SelectedIndex = index;
                }
            }
        }

        /// <summary>
        /// Gets or sets the certificate number
        /// </summary>
        public string CertificateNumber
        {
            get { return textBoxCertificateNumber.Text?.Trim(); }
            set { textBoxCertificateNumber.Text = value; }
        }

        /// <summary>
        /// Gets or sets the birthday
        /// </summary>
        public string BirthTime
        {
            // Always carries seconds: a picker value of 1 May 1990 09:30 reads as "1990-05-01
            // 09:30:00", although the picker's custom format shows only minutes.
            get { return dateTimePickerBirthTime.Value.ToString("yyyy-MM-dd HH:mm:ss"); }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    DateTime dt;
                    // TryParse uses the current culture; unparsable text is ignored and the picker
                    // keeps its previous value.
                    if (DateTime.TryParse(value, out dt))
                        dateTimePickerBirthTime.Value = dt;
                }
            }
        }

        private void InitializeGenderComboBox()
        {
            if (comboBoxGender != null)
            {
                comboBoxGender.Items.Clear();
                comboBoxGender.Items.Add("Male");
                comboBoxGender.Items.Add("Female");
                // Preselecting the first entry replaces the designer's -1, so Gender and
                // CertificateType read "Male" and "ID" by default.
                comboBoxGender.SelectedIndex = 0;
            }
        }

        private void InitializeCertificateTypeComboBox()
        {
            if (comboBoxCertificateType != null)
            {
                comboBoxCertificateType.Items.Clear();
                comboBoxCertificateType.Items.Add("ID");
                comboBoxCertificateType.Items.Add("Passport");
                comboBoxCertificateType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Update control visibility based on whether picture is device-level or personnel-specific
        /// </summary>
        private void UpdateControlsForDeviceLevel()
        {
            // The two groups are mutually exclusive: the birthday label and picker sit at the same
            // positions as the contact label and box, so only one set may be visible at a time.
            bool isPersonnelLevel = !_isDeviceLevel;

            // Gender, Certificate Type, Certificate Number, and Birthday are only for personnel images
            if (labelGender != null) labelGender.Visible = isPersonnelLevel;
            if (comboBoxGender != null) comboBoxGender.Visible = isPersonnelLevel;

            if (labelCertificateType != null) labelCertificateType.Visible = isPersonnelLevel;
            if (comboBoxCertificateType != null) comboBoxCertificateType.Visible = isPersonnelLevel;

            if (labelCertificateNumber != null) labelCertificateNumber.Visible = isPersonnelLevel;
            if (textBoxCertificateNumber != null) textBoxCertificateNumber.Visible = isPersonnelLevel;

            if (labelBirthTime != null) labelBirthTime.Visible = isPersonnelLevel;
            if (dateTimePickerBirthTime != null) dateTimePickerBirthTime.Visible = isPersonnelLevel;

            // Contact Info (phone number) is only for device-level images
            if (labelContactInfo != null) labelContactInfo.Visible = _isDeviceLevel;
            if (textBoxContactInfo != null) textBoxContactInfo.Visible = _isDeviceLevel;
        }

        /// <summary>
        /// Gets the selected image file path
        /// </summary>
        public string ImagePath
        {
            get { return _selectedImagePath; }
        }

        /// <summary>
        /// Gets or sets the face image
        /// </summary>
        public Image FaceImage
        {
            get { return _faceImage; }
            set
            {
                // Disposes the previous image only when a different object is assigned;
                // reassigning the same instance must not dispose the image it is about to keep.
                if (_faceImage != null && _faceImage != value)
                {
                    _faceImage.Dispose();
                    _faceImage = null;
                }

                // From here the form owns value and disposes it on the next replacement or in
                // Dispose, so the caller must not dispose it.
                _faceImage = value;

                // The picture box's copy is released even when the same image is reassigned, then
                // rebuilt below; assigning null leaves the box empty.
                if (pictureBoxFaceImage.Image != null)
                {
                    pictureBoxFaceImage.Image.Dispose();
                    pictureBoxFaceImage.Image = null;
                }

                if (_faceImage != null)
                {
                    // A separate copy keeps the box independent of _faceImage, so disposing one
                    // does not invalidate the other.
                    pictureBoxFaceImage.Image = new Bitmap(_faceImage);
                    pictureBoxFaceImage.SizeMode = PictureBoxSizeMode.Zoom;
                }
            }
        }

        /// <summary>
        /// Gets the image as a byte array (JPEG format)
        /// </summary>
        public byte[] ImageData
        {
            get
            {
                if (_faceImage == null)
                    return null;

                using (var ms = new MemoryStream())
                {
                    // Re-encodes on each read and returns a new array each time; even a JPEG
                    // loaded from file is decoded and saved again rather than returned byte for
                    // byte.
                    _faceImage.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    return ms.ToArray();
                }
            }
        }

        private void UpdateUiForMode()
        {
            // In Add and Update the personnel fields are editable only when _isDeviceLevel is
            // false, so its value at the moment Mode is assigned decides their state.
            switch (_mode)
            {
                case FacePictureMode.Add:
                    this.Text = Common.CoordinatorText.GetText(Common.TextId.Add) + " " + Common.CoordinatorText.GetText(Common.TextId.FacePicture);
                    buttonBrowseImage.Visible = true;
                    buttonBrowseImage.Enabled = true;
                    textBoxName.ReadOnly = false;
                    textBoxContactInfo.ReadOnly = false;
                    comboBoxGender.Enabled = !_isDeviceLevel;
                    comboBoxCertificateType.Enabled = !_isDeviceLevel;
                    textBoxCertificateNumber.ReadOnly = _isDeviceLevel;
                    dateTimePickerBirthTime.Enabled = !_isDeviceLevel;
                    navButtonOK.Text = Common.CoordinatorText.GetText(Common.TextId.Add);
                    break;

                case FacePictureMode.Update:
                    this.Text = Common.CoordinatorText.GetText(Common.TextId.Modify) + " " + Common.CoordinatorText.GetText(Common.TextId.FacePicture);
                    buttonBrowseImage.Visible = false; // Cannot browse in update mode
                    buttonBrowseImage.Enabled = false;
                    textBoxName.ReadOnly = false;
                    textBoxContactInfo.ReadOnly = false;
                    comboBoxGender.Enabled = !_isDeviceLevel;
                    comboBoxCertificateType.Enabled = !_isDeviceLevel;
                    textBoxCertificateNumber.ReadOnly = _isDeviceLevel;
                    dateTimePickerBirthTime.Enabled = !_isDeviceLevel;
                    navButtonOK.Text = Common.CoordinatorText.GetText(Common.TextId.Modify);
                    break;

                case FacePictureMode.View:
                    this.Text = "View Face Picture";
                    buttonBrowseImage.Visible = false;
                    textBoxName.ReadOnly = true;
                    textBoxContactInfo.ReadOnly = true;
                    comboBoxGender.Enabled = false;
                    comboBoxCertificateType.Enabled = false;
                    textBoxCertificateNumber.ReadOnly = true;
                    dateTimePickerBirthTime.Enabled = false;
                    navButtonOK.Visible = false; // No OK button in View mode
                    navButtonCancel.Text = "Close";
                    break;

                case FacePictureMode.Delete:
                    this.Text = Common.CoordinatorText.GetText(Common.TextId.Delete) + " " + Common.CoordinatorText.GetText(Common.TextId.FacePicture) + " (" + Common.CoordinatorText.GetText(Common.TextId.Confirm);
                    buttonBrowseImage.Visible = false;
                    textBoxName.ReadOnly = true;
                    textBoxContactInfo.ReadOnly = true;
                    comboBoxGender.Enabled = false;
                    comboBoxCertificateType.Enabled = false;
                    textBoxCertificateNumber.ReadOnly = true;
                    dateTimePickerBirthTime.Enabled = false;
                    navButtonOK.Text = Common.CoordinatorText.GetText(Common.TextId.Delete);
                    // A dark red OK button marks the destructive action.
                    navButtonOK.ButtonColor = Color.FromArgb(192, 0, 0);
                    break;
            }
            // Applied last so field-group visibility matches _isDeviceLevel after every mode
            // change.
            UpdateControlsForDeviceLevel();
        }

        private void ButtonBrowseImage_Click(object sender, EventArgs e)
        {
            // Only the OK path continues; cancelling the dialog leaves the current picture
            // untouched.
            if (openFileDialogImage.ShowDialog() == DialogResult.OK)
            {
                // Validate file extension
                string extension = Path.GetExtension(openFileDialogImage.FileName).ToLowerInvariant();
                // Lower-casing above lets ".JPG" or ".Jpeg" pass. The check reads only the name;
                // whether the content decodes is found out in LoadImage.
                if (extension != ".jpg" && extension != ".jpeg")
                {
                    MessageBox.Show("Please select a JPG/JPEG image file only.",
                        "Invalid File Format",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }

                // Additional validation: Check if file size is reasonable (max 2MB for JPG)
                FileInfo fileInfo = new FileInfo(openFileDialogImage.FileName);
                // 2 × 1024 × 1024 = 2,097,152 bytes; the test below is strictly greater, so a file
                // of exactly that size is accepted.
                long maxSize = 2 * 1024 * 1024; // 2MB

                if (fileInfo.Length > maxSize)
                {
                    MessageBox.Show("The selected image is too large. Please choose an image smaller than 2MB.",
                        "Image Too Large",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }

                LoadImage(openFileDialogImage.FileName);
            }
        }

        private void LoadImage(string imagePath)
        {
            // Any failure, such as an undecodable file or denied access, is reported in a message
            // box instead of thrown.
            try
            {
                // Dispose of existing image first to release file handles
                if (_faceImage != null)
                {
                    // The old image is freed before decoding, so if decoding then fails _faceImage
                    // is left null and ImagePath keeps its earlier value.
                    _faceImage.Dispose();
                    _faceImage = null;
                }
                
                // Load the image using FileStream first to ensure proper file handling,
                // then create a copy so we can keep using it
                using (FileStream fs = new FileStream(imagePath, FileMode.Open, FileAccess.Read))
                using (Image tempImage = Image.FromStream(fs))
                {
                    // GDI+ needs the source stream open for the life of an image made by
                    // FromStream; copying into a new Bitmap lets the stream and the file be
                    // released when these using blocks end.
                    _faceImage = new Bitmap(tempImage);
                }

                if (pictureBoxFaceImage.Image != null)
                {
                    pictureBoxFaceImage.Image.Dispose();
                }

                pictureBoxFaceImage.Image = new Bitmap(_faceImage);
                pictureBoxFaceImage.SizeMode = PictureBoxSizeMode.Zoom;
                // Recorded last, so the path is set only after both decoding and display
                // succeeded.
                _selectedImagePath = imagePath;
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Failed to load image: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads a face image from a byte array
        /// </summary>
        /// <param name="imageData">Image data as byte array</param>
        public void LoadImageFromBytes(byte[] imageData)
        {
            try
            {
                // Null or empty input returns at once and leaves the current picture and display
                // unchanged.
                if (imageData == null || imageData.Length == 0)
                    return;

                // Dispose of existing image first to release memory
                if (_faceImage != null)
                {
                    _faceImage.Dispose();
                    _faceImage = null;
                }

                // Load the image from byte array
                using (MemoryStream ms = new MemoryStream(imageData))
                {
                    using (Image tempImage = Image.FromStream(ms))
                    {
                        // Copied for the same reason as in LoadImage: the MemoryStream is closed
                        // when this block ends.
                        _faceImage = new Bitmap(tempImage);
                    }
                }

                if (pictureBoxFaceImage.Image != null)
                {
                    pictureBoxFaceImage.Image.Dispose();
                }

                // Unlike LoadImage, this does not touch ImagePath, so a path from an earlier file
                // selection stays readable.
                pictureBoxFaceImage.Image = new Bitmap(_faceImage);
                pictureBoxFaceImage.SizeMode = PictureBoxSizeMode.Zoom;
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Failed to load image from byte array: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns false to keep the dialog open; View mode, and any mode not listed, passes with
        /// no checks.
        /// </summary>
        private bool ValidateInput()
        {
            switch (_mode)
            {
                case FacePictureMode.Add:
                    if (string.IsNullOrWhiteSpace(PersonName))
                    {
                        MessageBox.Show(Common.CoordinatorText.GetText(Common.TextId.NameRequired), "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBoxName.Focus();
                        return false;
                    }
                    // Add needs a picture, loaded by browsing or by the caller; Update has no such
                    // check, and its browse button is hidden.
                    if (_faceImage == null)
                    {
                        MessageBox.Show(Common.CoordinatorText.GetText(Common.TextId.SelectFacePictureFirst), "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        buttonBrowseImage.Focus();
                        return false;
                    }
                    break;

                case FacePictureMode.Update:
                    if (string.IsNullOrWhiteSpace(PersonName))
                    {
                        MessageBox.Show(Common.CoordinatorText.GetText(Common.TextId.NameRequired), "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBoxName.Focus();
                        return false;
                    }
                    break;

                case FacePictureMode.Delete:
                    // The question box itself is the Delete check: any answer but Yes keeps the
                    // dialog open with nothing changed.
                    var result = MessageBox.Show($"Are you sure you want to delete the face picture for '{PersonName}'?", "Confirm Delete",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result != DialogResult.Yes)
                        return false;
                    break;
            }
            return true;
        }

        private void navButtonOK_Click(object sender, EventArgs e)
        {
            if (!ValidateInput())
                return;

            // An OK result tells the caller the properties hold accepted values; they must be read
            // before the form is disposed, since Dispose frees both images.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void navButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void FacePicture_Load(object sender, EventArgs e)
        {
            
            // Sets the same visibility as UpdateControlsForDeviceLevel and also sets the name
            // length limit by level.
            if (IsDeviceLevel)
            {
                // A MaxLength of 0 lifts the limit to the TextBox maximum, so device-level names
                // have no 32-character cap.
                textBoxName.MaxLength = 0;

                labelContactInfo.Visible = true;
                textBoxContactInfo.Visible = true;
              
                labelBirthTime.Visible = false;
                dateTimePickerBirthTime.Visible = false;
                labelGender.Visible = false;
                comboBoxGender.Visible = false;
                labelCertificateType.Visible = false;
                comboBoxCertificateType.Visible = false;
                labelCertificateNumber.Visible = false;
                textBoxCertificateNumber.Visible = false;
            }
            else // personnel-level
            {
               
                // The 32-character cap applies to typing; text assigned through PersonName is not
                // cut by it.
                textBoxName.MaxLength = 32;

                labelContactInfo.Visible = false;
                textBoxContactInfo.Visible = false;

                labelBirthTime.Visible = true;
                dateTimePickerBirthTime.Visible = true;
                labelGender.Visible = true;
                comboBoxGender.Visible = true;
                labelCertificateType.Visible = true;
                comboBoxCertificateType.Visible = true;
                labelCertificateNumber.Visible = true;
                textBoxCertificateNumber.Visible = true;
            }
            
        }

        /// <summary>
        /// Besides the designer components, frees both bitmaps: the picture box copy and
        /// _faceImage, which the form owns even when the caller supplied it through FaceImage.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // Dispose of image resources
                if (pictureBoxFaceImage.Image != null)
                {
                    pictureBoxFaceImage.Image.Dispose();
                    pictureBoxFaceImage.Image = null;
                }
                if (_faceImage != null)
                {
                    _faceImage.Dispose();
                    _faceImage = null;
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBoxFaceImage;
        private NavButton buttonBrowseImage;
        private System.Windows.Forms.OpenFileDialog openFileDialogImage;
        private NavButton navButtonOK;
        private NavButton navButtonCancel;
        private System.Windows.Forms.Label labelContactInfo;
        private System.Windows.Forms.TextBox textBoxContactInfo;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelGender;
        private RoundComboBox comboBoxGender;
        private System.Windows.Forms.Label labelCertificateType;
        private RoundComboBox comboBoxCertificateType;
        private System.Windows.Forms.Label labelCertificateNumber;
        private System.Windows.Forms.TextBox textBoxCertificateNumber;
        private System.Windows.Forms.Label labelBirthTime;
        private System.Windows.Forms.DateTimePicker dateTimePickerBirthTime;

        /// <summary>
        /// The birthday and contact controls share positions, the picker's last Format assignment
        /// (Custom, "yyyy-MM-dd HH:mm") wins, the combo boxes start with no selection until the
        /// constructor fills them, and the SetChildIndex calls to 0 leave the last one,
        /// labelBirthTime, at the front of the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            pictureBoxFaceImage = new PictureBox();
            buttonBrowseImage = new NavButton();
            openFileDialogImage = new OpenFileDialog();
            navButtonOK = new NavButton();
            navButtonCancel = new NavButton();
            labelContactInfo = new Label();
            textBoxContactInfo = new TextBox();
            labelName = new Label();
            textBoxName = new TextBox();
            labelGender = new Label();
            comboBoxGender = new RoundComboBox();
            labelCertificateType = new Label();
            comboBoxCertificateType = new RoundComboBox();
            labelCertificateNumber = new Label();
            textBoxCertificateNumber = new TextBox();
            labelBirthTime = new Label();
            dateTimePickerBirthTime = new DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)pictureBoxFaceImage).BeginInit();
            SuspendLayout();
            // 
            // pictureBoxFaceImage
            // 
            pictureBoxFaceImage.BorderStyle = BorderStyle.FixedSingle;
            pictureBoxFaceImage.Location = new Point(20, 100);
            pictureBoxFaceImage.Name = "pictureBoxFaceImage";
            pictureBoxFaceImage.Size = new Size(229, 318);
            pictureBoxFaceImage.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBoxFaceImage.TabIndex = 0;
            pictureBoxFaceImage.TabStop = false;
            // 
            // buttonBrowseImage
            // 
            buttonBrowseImage.BackColor = Color.FromArgb(35, 41, 48);
            buttonBrowseImage.ButtonColor = Color.FromArgb(85, 97, 106);
            buttonBrowseImage.ButtonImage = null;
            buttonBrowseImage.ButtonImageHover = null;
            buttonBrowseImage.FlatStyle = FlatStyle.Flat;
            buttonBrowseImage.Font = new Font("Microsoft YaHei UI", 9.75F);
            buttonBrowseImage.Location = new Point(261, 100);
            buttonBrowseImage.Name = "buttonBrowseImage";
            buttonBrowseImage.OnHoverButtonColor = Color.FromArgb(122, 184, 0);
            buttonBrowseImage.OnHoverTextColor = Color.White;
            buttonBrowseImage.Size = new Size(100, 30);
            buttonBrowseImage.TabIndex = 1;
            buttonBrowseImage.Text = "Browse...";
            buttonBrowseImage.TextColor = Color.FromArgb(35, 41, 48);
            buttonBrowseImage.UseVisualStyleBackColor = false;
            buttonBrowseImage.Click += ButtonBrowseImage_Click;
            // 
            // openFileDialogImage
            // 
            openFileDialogImage.Filter = "JPEG Files (*.jpg;*.jpeg)|*.jpg;*.jpeg";
            openFileDialogImage.Title = "Select Face Picture";
            // 
            // navButtonOK
            // 
            navButtonOK.BackColor = Color.FromArgb(35, 41, 48);
            navButtonOK.ButtonColor = Color.FromArgb(85, 97, 106);
            navButtonOK.ButtonImage = null;
            navButtonOK.ButtonImageHover = null;
            navButtonOK.FlatStyle = FlatStyle.Flat;
            navButtonOK.Font = new Font("Microsoft YaHei UI", 9.75F);
            navButtonOK.Location = new Point(516, 459);
            navButtonOK.Margin = new Padding(4, 5, 4, 5);
            navButtonOK.Name = "navButtonOK";
            navButtonOK.OnHoverButtonColor = Color.FromArgb(122, 184, 0);
            navButtonOK.OnHoverTextColor = Color.White;
            navButtonOK.Size = new Size(124, 38);
            navButtonOK.TabIndex = 335;
            navButtonOK.Text = "OK";
            navButtonOK.TextColor = Color.FromArgb(193, 202, 222);
            navButtonOK.UseVisualStyleBackColor = true;
            navButtonOK.Click += navButtonOK_Click;
            // 
            // navButtonCancel
            // 
            navButtonCancel.BackColor = Color.FromArgb(35, 41, 48);
            navButtonCancel.ButtonColor = Color.FromArgb(85, 97, 106);
            navButtonCancel.ButtonImage = null;
            navButtonCancel.ButtonImageHover = null;
            navButtonCancel.FlatStyle = FlatStyle.Flat;
            navButtonCancel.Font = new Font("Microsoft YaHei UI", 9.75F);
            navButtonCancel.Location = new Point(678, 458);
            navButtonCancel.Margin = new Padding(4, 5, 4, 5);
            navButtonCancel.Name = "navButtonCancel";
            navButtonCancel.OnHoverButtonColor = Color.FromArgb(122, 184, 0);
            navButtonCancel.OnHoverTextColor = Color.White;
            navButtonCancel.Size = new Size(125, 38);
            navButtonCancel.TabIndex = 336;
            navButtonCancel.Text = "Cancel";
            navButtonCancel.TextColor = Color.FromArgb(193, 202, 222);
            navButtonCancel.UseVisualStyleBackColor = true;
            navButtonCancel.Click += navButtonCancel_Click;
            // 
            // labelContactInfo
            // 
            labelContactInfo.AutoEllipsis = true;
            labelContactInfo.ForeColor = Color.FromArgb(193, 202, 222);
            labelContactInfo.Location = new Point(383, 152);
            labelContactInfo.Margin = new Padding(4, 0, 4, 0);
            labelContactInfo.Name = "labelContactInfo";
            labelContactInfo.Size = new Size(116, 29);
            labelContactInfo.TabIndex = 340;
            labelContactInfo.Text = "Contact Info";
            // 
            // textBoxContactInfo
            // 
            textBoxContactInfo.Location = new Point(503, 145);
            textBoxContactInfo.Margin = new Padding(4, 5, 4, 5);
            textBoxContactInfo.Name = "textBoxContactInfo";
            textBoxContactInfo.Size = new Size(268, 26);
            textBoxContactInfo.TabIndex = 339;
            // 
            // labelName
            // 
            labelName.AutoEllipsis = true;
            labelName.ForeColor = Color.FromArgb(193, 202, 222);
            labelName.Location = new Point(383, 94);
            labelName.Margin = new Padding(4, 0, 4, 0);
            labelName.Name = "labelName";
            labelName.Size = new Size(78, 29);
            labelName.TabIndex = 337;
            labelName.Text = "Name";
            // 
            // textBoxName
            // 
            textBoxName.Location = new Point(503, 91);
            textBoxName.Margin = new Padding(4, 5, 4, 5);
            textBoxName.Name = "textBoxName";
            textBoxName.Size = new Size(268, 26);
            textBoxName.TabIndex = 338;
            // 
            // labelGender
            // 
            labelGender.AutoSize = true;
            labelGender.ForeColor = Color.FromArgb(193, 202, 222);
            labelGender.Location = new Point(383, 217);
            labelGender.Margin = new Padding(4, 0, 4, 0);
            labelGender.Name = "labelGender";
            labelGender.Size = new Size(63, 20);
            labelGender.TabIndex = 340;
            labelGender.Text = "Gender";
            // 
            // comboBoxGender
            // 
            comboBoxGender.BackColor = Color.Transparent;
            comboBoxGender.BackgroundImageLayout = ImageLayout.Stretch;
            comboBoxGender.DataSource = null;
            comboBoxGender.DisplayMember = "";
            comboBoxGender.DrawMode = DrawMode.OwnerDrawFixed;
            comboBoxGender.DropDownHeight = 106;
            comboBoxGender.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxGender.DropDownWidth = 216;
            comboBoxGender.FlatStyle = FlatStyle.Flat;
            comboBoxGender.ForeColor = Color.FromArgb(85, 97, 106);
            comboBoxGender.FormattingEnabled = true;
            comboBoxGender.IntegralHeight = true;
            comboBoxGender.Location = new Point(503, 207);
            comboBoxGender.Margin = new Padding(0);
            comboBoxGender.MaxDropDownItems = 8;
            comboBoxGender.Name = "comboBoxGender";
            comboBoxGender.SelectedIndex = -1;
            comboBoxGender.SelectedItem = null;
            comboBoxGender.SelectedValue = null;
            comboBoxGender.Size = new Size(268, 34);
            comboBoxGender.Sorted = false;
            comboBoxGender.TabIndex = 341;
            comboBoxGender.ValueMember = "";
            // 
            // labelCertificateType
            // 
            labelCertificateType.AutoSize = true;
            labelCertificateType.ForeColor = Color.FromArgb(193, 202, 222);
            labelCertificateType.Location = new Point(383, 285);
            labelCertificateType.Name = "labelCertificateType";
            labelCertificateType.Size = new Size(68, 20);
            labelCertificateType.TabIndex = 342;
            labelCertificateType.Text = "Cert Type";
            // 
            // comboBoxCertificateType
            // 
            comboBoxCertificateType.BackColor = Color.Transparent;
            comboBoxCertificateType.BackgroundImageLayout = ImageLayout.Stretch;
            comboBoxCertificateType.DataSource = null;
            comboBoxCertificateType.DisplayMember = "";
            comboBoxCertificateType.DrawMode = DrawMode.OwnerDrawFixed;
            comboBoxCertificateType.DropDownHeight = 106;
            comboBoxCertificateType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxCertificateType.DropDownWidth = 216;
            comboBoxCertificateType.FlatStyle = FlatStyle.Flat;
            comboBoxCertificateType.ForeColor = Color.FromArgb(85, 97, 106);
            comboBoxCertificateType.FormattingEnabled = true;
            comboBoxCertificateType.IntegralHeight = true;
            comboBoxCertificateType.Location = new Point(503, 280);
            comboBoxCertificateType.Margin = new Padding(0);
            comboBoxCertificateType.MaxDropDownItems = 8;
            comboBoxCertificateType.Name = "comboBoxCertificateType";
            comboBoxCertificateType.SelectedIndex = -1;
            comboBoxCertificateType.SelectedItem = null;
            comboBoxCertificateType.SelectedValue = null;
            comboBoxCertificateType.Size = new Size(268, 34);
            comboBoxCertificateType.Sorted = false;
            comboBoxCertificateType.TabIndex = 343;
            comboBoxCertificateType.ValueMember = "";
            // 
            // labelCertificateNumber
            // 
            labelCertificateNumber.AutoSize = true;
            labelCertificateNumber.ForeColor = Color.FromArgb(193, 202, 222);
            labelCertificateNumber.Location = new Point(383, 365);
            labelCertificateNumber.Name = "labelCertificateNumber";
            labelCertificateNumber.Size = new Size(90, 20);
            labelCertificateNumber.TabIndex = 344;
            labelCertificateNumber.Text = "Cert Number";
            // 
            // textBoxCertificateNumber
            // 
            textBoxCertificateNumber.Location = new Point(503, 361);
            textBoxCertificateNumber.Name = "textBoxCertificateNumber";
            textBoxCertificateNumber.Size = new Size(263, 26);
            textBoxCertificateNumber.TabIndex = 345;
            // 
            // labelBirthTime
            // 
            labelBirthTime.AutoSize = true;
            labelBirthTime.ForeColor = Color.FromArgb(193, 202, 222);
            labelBirthTime.Location = new Point(383, 152);
            labelBirthTime.Name = "labelBirthTime";
            labelBirthTime.Size = new Size(85, 20);
            labelBirthTime.TabIndex = 346;
            labelBirthTime.Text = "Birth Time";
            labelBirthTime.Visible = false;
            // 
            // dateTimePickerBirthTime
            // 
            dateTimePickerBirthTime.CalendarMonthBackground = Color.FromArgb(19, 25, 30);
            dateTimePickerBirthTime.Format = DateTimePickerFormat.Long;
            dateTimePickerBirthTime.Location = new Point(503, 145);
            dateTimePickerBirthTime.Name = "dateTimePickerBirthTime";
            dateTimePickerBirthTime.Size = new Size(268, 34);
            dateTimePickerBirthTime.TabIndex = 347;
            dateTimePickerBirthTime.Visible = false;
            dateTimePickerBirthTime.Format = DateTimePickerFormat.Custom;
            dateTimePickerBirthTime.CustomFormat = "yyyy-MM-dd HH:mm";
            // 
            // FacePicture
            // 
            AutoScaleDimensions = new SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(828, 532);
            Controls.Add(labelBirthTime);
            Controls.Add(dateTimePickerBirthTime);
            Controls.Add(labelCertificateNumber);
            Controls.Add(textBoxCertificateNumber);
            Controls.Add(labelCertificateType);
            Controls.Add(comboBoxCertificateType);
            Controls.Add(labelGender);
            Controls.Add(comboBoxGender);
            Controls.Add(labelContactInfo);
            Controls.Add(textBoxContactInfo);
            Controls.Add(labelName);
            Controls.Add(textBoxName);
            Controls.Add(navButtonOK);
            Controls.Add(navButtonCancel);
            Controls.Add(buttonBrowseImage);
            Controls.Add(pictureBoxFaceImage);
            Name = "FacePicture";
            Text = "FacePicture";
            Controls.SetChildIndex(pictureBoxFaceImage, 0);
            Controls.SetChildIndex(buttonBrowseImage, 0);
            Controls.SetChildIndex(navButtonCancel, 0);
            Controls.SetChildIndex(navButtonOK, 0);
            Controls.SetChildIndex(textBoxName, 0);
            Controls.SetChildIndex(labelName, 0);
            Controls.SetChildIndex(textBoxContactInfo, 0);
            Controls.SetChildIndex(labelContactInfo, 0);
            Controls.SetChildIndex(comboBoxGender, 0);
            Controls.SetChildIndex(labelGender, 0);
            Controls.SetChildIndex(comboBoxCertificateType, 0);
            Controls.SetChildIndex(labelCertificateType, 0);
            Controls.SetChildIndex(textBoxCertificateNumber, 0);
            Controls.SetChildIndex(labelCertificateNumber, 0);
            Controls.SetChildIndex(dateTimePickerBirthTime, 0);
            Controls.SetChildIndex(labelBirthTime, 0);
            ((System.ComponentModel.ISupportInitialize)pictureBoxFaceImage).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
