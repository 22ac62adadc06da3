/*
 * A single window that batch-rotates, resizes and re-encodes the picture files of one folder. The
 * folder's files with known picture extensions are listed. On Start, bStart_Click validates the
 * form and hands the selected FileInfo items to a BackgroundWorker, whose beginFull loads each
 * file into memory, turns it by a fixed angle or by its EXIF orientation, scales it onto a canvas
 * and saves it with a prefix or suffix, into a subfolder, or over the original. The worker reads
 * control values through Invoke and reports one progress step per file, and finished then
 * re-enables the form. Settings, the interface language and the last folder are kept as strings
 * under HKLM\SOFTWARE\SuperResizer, and setLanguage rebuilds every text and combo item for Turkish
 * or English.
 */
using System;
using System.ComponentModel;
using System.Media;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using Microsoft.Win32;

namespace SupeResizer {
	/// <summary>
	/// The form is both the interface and the batch processor. The string fields below hold
	/// localized texts filled by setLanguage. Other fields hold per-run state shared between the UI
	/// thread and the worker: worker, doWorkEvent, encoderParams, subfolder and color.
	/// </summary>
	public class SupeResizer : Form {

        #region Delegates

		/// <summary>
		/// Signatures for the small accessors further down, so the worker thread can marshal its
		/// control reads and the current-file label update onto the UI thread with Control.Invoke.
		/// </summary>
		public delegate void SetCurrentFile(string file);
		public delegate int GetAppendIndex();
		public delegate int GetExtension();
		public delegate int GetQuality();
		public delegate bool GetResize();
		public delegate bool GetRotate();
		public delegate int GetRotateIndex();

        #endregion

		#region Fields

		/// <summary>
		/// Current interface language, "tr" or "en"; setLanguage stores it and loadSettings
		/// replaces it from the registry. setLanguage gives English only for "en", while
		/// trackBarQuality_Scroll and createTooltips give Turkish only for "tr", so any other
		/// stored value mixes the two.
		/// </summary>
		private string language = "tr";

		/// <summary>
		/// WinForms needs a single-threaded apartment for dialogs such as FolderBrowserDialog and
		/// for drag and drop; the command-line arguments go straight to the constructor.
		/// </summary>
		[STAThread]
		public static void Main(string[] args) {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new SupeResizer(args));
		}

		/// <summary>
		/// Lower-case extensions that listFiles accepts; each file's extension is lower-cased
		/// before the comparison, so a name ending in ".JPG" is listed as well.
		/// </summary>
		private string[] extensions = { 
			".jpg", 			".jpeg", 			".gif", 			".png", 			".bmp",			".tiff",			".tif"		};

		private ToolTip tip;
		private BackgroundWorker worker;
		/// <summary>
		/// The worker's DoWork arguments, kept so that bStop_Click on the UI thread can set Cancel
		/// on the same object that beginFull checks before each file.
		/// </summary>
		private DoWorkEventArgs doWorkEvent;
		/// <summary>
		/// Quality encoder parameters, built once per run in beginFull and passed by saveImage to
		/// whichever codec a file is saved with.
		/// </summary>
		private EncoderParameters encoderParams;

		/// <summary>
		/// Item indexes in cbRotation. ROTATEEXIF has no initializer, so it is 0, the first item.
		/// beginFull compares cbRotation.SelectedIndex with these values.
		/// </summary>
		private int ROTATEEXIF;
		private int ROTATETORIGHT = 1;
		private int ROTATETOLEFT = 2;
		private int ROTATEUPSIDEDOWN = 3;

		/// <summary>
		/// Item indexes in cbExtensions. Index 0, which has no constant, keeps each file's own
		/// type, and beginFull maps 1 to 5 onto .jpg, .bmp, .gif, .png and .tif.
		/// </summary>
		private int EXTTYPEJPG = 1;
		private int EXTTYPEBMP = 2;
		private int EXTTYPEGIF = 3;
		private int EXTTYPEPNG = 4;
		private int EXTTYPETIF = 5;

		/// <summary>
		/// Localized item texts for the three combo boxes, set by setLanguage before it rebuilds
		/// the combos' items.
		/// </summary>
		private string cbAppendSelToBeginning;
		private string cbAppendSelToEnd;
		private string cbRotationSelToEXIF;
		private string cbRotationSelToRight;
		private string cbRotationSelToLeft;
		private string cbRotationSelToUpsideDown;
		private string cbExtensionsSelSame;
		private string cbExtensionsSelJPG;
		private string cbExtensionsSelBMP;
		private string cbExtensionsSelGIF;
		private string cbExtensionsSelPNG;
		private string cbExtensionsSelTIF;
		/// <summary>
		/// Localized message texts. Several are fragments joined with other values: msgErrorRotate1
		/// follows the count of failed rotations, and msgErrorSave follows a quoted path.
		/// </summary>
		private string msgOverwriteSettings;
		private string msgErrorRegistryLoad;
		private string msgErrorRegistrySave;
		private string msgChooseFiles;
		private string msgOverwriteOriginals;
		private string msgOverwriteSubfolder;
		private string msgMaxWidth0;
		private string msgMaxHeight0;
		private string msgElapsedTime;
		private string msgEnterAbsoluteWidth;
		private string msgEnterAbsoluteHeight;
		private string msgEnterMaxHeightORWidth;
		private string msgEnterAppendText;
		private string msgEnterSubfolder;
		private string msgEnterColor;
		private string msgErrorRotate1;
		private string msgErrorRotate2;
		private string msgErrorSave;
		private string msgErrorCreateSubfolder;
		private string msgErrorColor;
		private string msgErrorFolderOpen;
		private string msgStop;
		private string msgTitleError;
		private string msgTitleWarning;

		private System.ComponentModel.IContainer components;
		private TextBox tbFolder;
		private Button buttonFolder;
		private Button buttonStart;
		private CheckBox cbAbsoluteWidth;

		/// <summary>
		/// All options serialized as key='value'; pairs; saveSettings fills it, loadSettings reads
		/// it back, and getSavedValue parses it.
		/// </summary>
		private string save;
		private CheckBox cbRotate;
		private CheckBox cbAbsoluteHeight;
		private RadioButton rbOverwrite;
		private RadioButton rbSubfolder;
		private RadioButton rbAppend;
		private ListBox fileList;
		private ProgressBar progress;
		private Label lFileChoose;
		private TextBox tbAppend;
		private TextBox tbSubfolder;
		private TextBox tbWidth;
		private TextBox tbHeight;
		private Label lWidth;
		private Label lHeight;
		private TextBox tbColor;
		private Button buttonAbout;
		private RadioButton rbAlignRight;
		private RadioButton rbAlignLeft;
		private RadioButton rbAlignCenterH;
		private RadioButton rbAlignCenterV;
		private RadioButton rbAlignDown;
		private RadioButton rbAlignUp;
		private Label lAlignH;
		private Label lAlignV;
		private Panel panelColor;
		private Panel panel3;
		private PictureBox pbCenterV;
		private PictureBox pbUp;
		private PictureBox pbDown;
		private Panel panel2;
		private PictureBox pbCenterH;
		private PictureBox pbLeft;
		private PictureBox pbRight;
		private Label lColor;
		private Label lCurrentFile;
		private Button buttonStop;
		private Panel panelResize;
		private CheckBox cbResize;
		private ComboBox cbRotation;
		private ComboBox cbAppend;
		private Panel panel1;
		private Label lQualityP;
		private TrackBar trackBarQuality;
		private ComboBox cbExtensions;

		/// <summary>
		/// Absolute destination folder, built by bStart_Click on the UI thread and read by
		/// beginFull in subfolder save mode.
		/// </summary>
		private string subfolder = "";
		/// <summary>
		/// Padding fill color, set from tbColor by bStart_Click only when an absolute size is
		/// ticked. If parsing fails and the user continues, the previous value stays, which is
		/// black at startup.
		/// </summary>
		private Color color = Color.Black;
		private Label lQuality;
		private Panel panel4;
		private Panel panel5;
		private Button buttonSave;
		private Button buttonOpen;
		private Button buttonReset;
		private Label lLogo;
		private Label lFileCountP;
		private Label lFileCount;
		private Label lWorksToDo;
		private Label lSaveSettings;
		private Label lResizeSettings;
		private Label lColorSettings;
		private Button buttonEnglish;
		private Button buttonTurkish;
		private Panel panel6;
		private Button buttonOpenFolder;
		#endregion


		/// <summary>
		/// Startup order matters. The layout comes first, then the folder, whose assignment fires
		/// listFiles through TextChanged. Defaults follow, and then the stored settings are applied
		/// on top of the defaults.
		/// </summary>
		public SupeResizer(string[] args) {
			this.StartPosition = FormStartPosition.CenterScreen;
			InitializeComponent();
			
			// Fills the quality label for the designer's starting trackbar value before the user
			// has scrolled.
			trackBarQuality_Scroll(null, null);

			if (args!=null && args.Length>0)
			{
				// A file passed on the command line selects its containing folder; an argument
				// without any path separator falls back to the last folder remembered.
				int i = args[0].LastIndexOf(Path.DirectorySeparatorChar);
				if (i>=0)
				{
					tbFolder.Text = args[0].Substring(0, i);
				}
				else
				{
					getLastFolder();
				}
			}
			else
			{
				getLastFolder();
			}

			// Defaults come first, so every option that loadSettings cannot read keeps a usable
			// value.
			initializeValues(true);

			// Loads silently, so a first start with nothing stored shows no error.
			loadSettings(false);
		}

		#region Settings

		/// <summary>
		/// Resets every option to its default. setLanguage is called with reset true, so the three
		/// combo boxes return to their first item. Assigning Checked fires the CheckedChanged
		/// handlers (saveCheck, absoluteCheck, cbResize_CheckedChanged), so the enabled states
		/// follow. Used at startup and by the reset button.
		/// </summary>
		private void initializeValues(bool reset)
		{
			setLanguage(language, true);

			cbResize.Checked = true;
			cbRotate.Checked = false;
			rbSubfolder.Checked = true;
			rbAlignCenterH.Checked = true;
			rbAlignCenterV.Checked = true;
			// Trackbar position 16 times SmallChange 5 gives a JPEG quality of 80.
			trackBarQuality.Value = 16;
			tbHeight.Text = "800";
			tbWidth.Text = "1200";
			cbAbsoluteHeight.Checked = false;
			cbAbsoluteWidth.Checked = false;
			tbColor.Text = "#000000";
		}

		/// <summary>
		/// Sets all visible texts and message strings to English for "en" and to Turkish otherwise,
		/// then rebuilds the combo items. With reset false, the combo selections are kept by index,
		/// so a language switch keeps the chosen options. The subfolder and append text boxes,
		/// however, are overwritten with that language's default texts.
		/// </summary>
		private void setLanguage(string lang, bool reset)
		{
			language = lang;
			if (lang.Equals("en"))
			{	// ***************************************** EN ***********************************************
                this.buttonAbout.Text = "About";
				this.buttonFolder.Text = "Choose Picture Folder";
				this.buttonOpenFolder.Text = "<-- Open Folder";
				this.buttonStart.Text = "Start";
				this.buttonStop.Text = "Stop";
				this.cbAbsoluteHeight.Text = "Absolute Height";
				this.cbAbsoluteWidth.Text = "Absolute Width";
				this.cbAppendSelToBeginning = "Add prefix to filename";
				this.cbAppendSelToEnd = "Append to filename";
				this.cbExtensionsSelBMP = "Save images as BMP files";
				this.cbExtensionsSelGIF = "Save images as GIF files";
				this.cbExtensionsSelJPG = "Save images as JPG files";
				this.cbExtensionsSelPNG = "Save images as PNG files";
				this.cbExtensionsSelSame = "Leave file types as they are";
				this.cbExtensionsSelTIF = "Save images as TIF files";
				this.cbResize.Text = "Resize Pictures";
				this.cbRotate.Text = "Rotate Pictures";
				this.cbRotationSelToEXIF = "Automatically by EXIF";
				this.cbRotationSelToLeft = "90 degrees counterclockwise";
				this.cbRotationSelToRight = "90 degrees clockwise";
				this.cbRotationSelToUpsideDown = "Upsidedown (180 degrees)";
				this.lAlignH.Text = "Horizontal Align";
				this.lAlignV.Text = "Vertical Align";
				this.lColor.Text = "Fill empty space with this color:";
				this.lColorSettings.Text = "Space Settings";
				this.lFileChoose.Text = "Files to Process";
				this.lFileCountP.Text = "Selected file count:";
				this.lHeight.Text = "Max Height";
				this.lQualityP.Text = "Image Quality:";
				this.lResizeSettings.Text = "Resizing Settings";
				this.lSaveSettings.Text = "Saving Settings";
				this.lWidth.Text = "Max Width";
				this.lWorksToDo.Text = "Operations";
				this.msgOverwriteSettings = "Overwrite the existing settings. Do you want to continue?";
				this.msgErrorRegistryLoad = "An error occurred  while reading the Windows Registry. Please try to run the application with Administrator privileges";
				this.msgErrorRegistrySave = "An error occurred  while writing to the Windows Registry. Please try to run the application with Administrator privileges";
				this.msgChooseFiles = "Please select the files to be processed";
				this.msgOverwriteOriginals = "Are you sure to overwrite the original files?";
				this.msgOverwriteSubfolder = "This subfolder is already exist. Overwrite the files with the same name if any?";
				this.msgMaxWidth0 = "Maximum image width should be greater than zero or none";
				this.msgMaxHeight0 = "Maximum image height should be greater than zero or none";
				this.msgElapsedTime = "Elapsed time";
				this.msgEnterAbsoluteWidth = "Please enter a value for absolute image width, or uncheck the checkbox";
				this.msgEnterAbsoluteHeight = "Please enter a value for absolute image height, or uncheck the checkbox";
				this.msgEnterMaxHeightORWidth = "Please enter the maximum width or height or both";
				this.msgEnterAppendText = "Please enter the text to be added to the name of the file";
				this.msgEnterSubfolder = "Please enter a name for the subfolder in which the files will be saved";
				this.msgEnterColor = "Please enter a color value to fill the spaces (if needed) while resizing";
				this.msgErrorRotate1 = " image(s) could not be rotated";
				this.msgErrorRotate2 = "EXIF information might not exist";
				this.msgErrorSave = "' cannot be saved. Continue from the next file?";
				this.msgErrorCreateSubfolder = "An error occurred  while creating the subfolder:";
				this.msgErrorColor = "Fill color is not known. Continue with black color instead?";
				this.msgStop = "Do you want to stop the job?";
				this.msgErrorFolderOpen = "Unable to open the folder";
				this.msgTitleWarning = "Warning!";
				this.msgTitleError = "Error!";
				this.rbAlignCenterH.Text = "Center";
				this.rbAlignCenterV.Text = "Center";
				this.rbAlignDown.Text = "Align Down";
				this.rbAlignLeft.Text = "Align Left";
				this.rbAlignRight.Text = "Align Right";
				this.rbAlignUp.Text = "Align Up";
				this.rbOverwrite.Text = "Overwrite original files";
				this.rbSubfolder.Text = "Save to subfolder";
				this.tbSubfolder.Text = "\\thumbs";
				this.tbAppend.Text = "new_";
			}
			else
			{	// ***************************************** TR ***********************************************
                this.buttonAbout.Text = "Hakkında";
				this.buttonFolder.Text = "Resim Klasörünü Seç";
				this.buttonOpenFolder.Text = "<-- Klasörü Aç";
				this.buttonStart.Text = "Başla";
				this.buttonStop.Text = "Dur";
				this.cbAbsoluteHeight.Text = "Mutlak yükseklik";
				this.cbAbsoluteWidth.Text = "Mutlak genişlik";
				this.cbAppendSelToBeginning = "Dosya adının başına ekle";
				this.cbAppendSelToEnd = "Dosya adının sonuna ekle";
				this.cbExtensionsSelBMP = "Resimleri BMP'ye dönüştür";
				this.cbExtensionsSelGIF = "Resimleri GIF'e dönüştür";
				this.cbExtensionsSelJPG = "Resimleri JPG'ye dönüştür";
				this.cbExtensionsSelPNG = "Resimleri PNG'ye dönüştür";
				this.cbExtensionsSelSame = "Dosya uzantıları aynı kalsın";
				this.cbExtensionsSelTIF = "Tüm dosyaları TIF'e dönüştür";
				this.cbResize.Text = "Resimlerin Boyutunu Değiştir";
				this.cbRotate.Text = "Resimleri Döndür";
				this.cbRotationSelToEXIF = "EXIF bilgisine göre otomatik";
				this.cbRotationSelToLeft = "Saatin tersinde 90 derece";
				this.cbRotationSelToRight = "Saat yönünde 90 derece";
				this.cbRotationSelToUpsideDown = "Baş aşağı (180 derece)";
				this.lAlignH.Text = "Yatay Hiza";
				this.lAlignV.Text = "Dikey Hiza";
				this.lColor.Text = "Boşluk oluşursa şu renkle doldur:";
				this.lColorSettings.Text = "Boşluk Durumu Seçenekleri";
				this.lFileChoose.Text = "İşlenecek Dosyaların Seçimi";
				this.lFileCountP.Text = "Seçilen dosya sayısı:";
				this.lHeight.Text = "Maks. Yükseklik";
				this.lQualityP.Text = "Resim kalitesi:";
				this.lResizeSettings.Text = "Boyutlandırma Ayarları";
				this.lSaveSettings.Text = "Kayıt Seçenekleri";
				this.lWidth.Text = "Maks. Genişlik";
				this.lWorksToDo.Text = "Yapılacak İşlemler";
				this.msgOverwriteSettings = "Eski ayarların üzerine kaydedilecek. Devam edilsin mi?";
				this.msgErrorRegistryLoad = "Ayarlar Windows Registry'sinden okunurken bir hata meydana geldi. Programı Yönetici yetkisiyle başlatmayı deneyiniz";
				this.msgErrorRegistrySave = "Ayarlar Windows Registry'sine kaydedilirken bir hata meydana geldi. Programı Yönetici yetkisiyle başlatmayı deneyiniz";
				this.msgChooseFiles = "İşlem görecek resim dosyalarını listeden seçiniz";
				this.msgOverwriteOriginals = "Orijinal dosyaların üzerine yazmak istediğinize emin misiniz?";
				this.msgOverwriteSubfolder = "Bu alt klasör zaten mevcut. Aynı isimli dosyalar varsa üzerine yazılacak, onaylıyor musunuz?";
				this.msgMaxWidth0 = "Resmin maksimum genişlik değeri sıfırdan büyük olmalı ya da hiç olmamalı";
				this.msgMaxHeight0 = "Resmin maksimum yükseklik değeri sıfırdan büyük olmalı ya da hiç olmamalı";
				this.msgElapsedTime = "Geçen zaman";
				this.msgEnterAbsoluteWidth = "Mutlak resim genişliği için bir değer giriniz ya da mutlak genişlik işaretini kaldırınız";
				this.msgEnterAbsoluteHeight = "Mutlak resim yüksekliği için bir değer giriniz ya da mutlak yükseklik işaretini kaldırınız";
				this.msgEnterMaxHeightORWidth = "Lütfen resmin max enini ya da max boyunu ya da her ikisini birden giriniz";
				this.msgEnterAppendText = "Dosya ismine eklenecek kelimeyi yazmadınız";
				this.msgEnterSubfolder = "Yeni dosyaların kaydedileceği klasörün adını yazınız";
				this.msgEnterColor = "Boyut değiştirirken boşluk oluşursa kullanılacak olan dolgu rengini seçiniz";
				this.msgErrorRotate1 = " resim çevrilemedi";
				this.msgErrorRotate2 = "Resimlerde EXIF bilgisi bulunmuyor olabilir";
				this.msgErrorSave = "' dosyası kaydedilemedi. Diğer dosyadan devam edilsin mi?";
				this.msgErrorCreateSubfolder = "Alt klasör yaratılırken bir hata meydana geldi:";
				this.msgErrorColor = "Boşluk doldurma rengi anlaşılmadı. Siyah kullanılarak devam edilsin mi?";
				this.msgStop = "Programı durdurmak istiyor musunuz?";
				this.msgErrorFolderOpen = "Klasör açılamadı";
				this.msgTitleWarning = "Uyarı!";
				this.msgTitleError = "Hata!";
				this.rbAlignCenterH.Text = "Ortala";
				this.rbAlignCenterV.Text = "Ortala";
				this.rbAlignDown.Text = "Aşağı yasla";
				this.rbAlignLeft.Text = "Sola yasla";
				this.rbAlignRight.Text = "Sağa yasla";
				this.rbAlignUp.Text = "Yukarı yasla";
				this.rbOverwrite.Text = "Orijinal dosyaların üzerine kaydet";
				this.rbSubfolder.Text = "Alt klasöre kaydet";
				this.tbSubfolder.Text = "\\degisenler";
				this.tbAppend.Text = "yeni_";
			}

			// Each combo's SelectedIndex is read before Clear, because clearing resets it to -1. A
			// value of -1 or a reset both select item 0; otherwise the old index is restored on
			// the new items.
			int k;
			// ********************************* FILL VALUES *************************************
			
			// CBAPPEND
			k = cbAppend.SelectedIndex;
			cbAppend.Items.Clear();
			cbAppend.Items.Add(cbAppendSelToBeginning);
			cbAppend.Items.Add(cbAppendSelToEnd);
			cbAppend.SelectedIndex = (k == -1) ? 0 : (reset) ? 0 : k;
			
			// CBROTATION
			k = cbRotation.SelectedIndex;
			cbRotation.Items.Clear();			
			// Insert at each constant's index works because the items go in ascending order and
			// each index equals the count so far. The item order therefore matches the ROTATE
			// values that beginFull compares against.
			cbRotation.Items.Insert(ROTATEEXIF, cbRotationSelToEXIF);
			cbRotation.Items.Insert(ROTATETORIGHT, cbRotationSelToRight);
			cbRotation.Items.Insert(ROTATETOLEFT, cbRotationSelToLeft);
			cbRotation.Items.Insert(ROTATEUPSIDEDOWN, cbRotationSelToUpsideDown);			
			cbRotation.SelectedIndex = (k == -1) ? 0 : (reset) ? 0 : k;

			// CBEXTENSIONS
			k = cbExtensions.SelectedIndex;
			cbExtensions.Items.Clear();
			// Same pattern as cbRotation. Item 0 keeps file types and the EXTTYPE constants fill
			// positions 1 to 5 in order.
			cbExtensions.Items.Insert(0, cbExtensionsSelSame);
			cbExtensions.Items.Insert(EXTTYPEJPG, cbExtensionsSelJPG);
			cbExtensions.Items.Insert(EXTTYPEBMP, cbExtensionsSelBMP);
			cbExtensions.Items.Insert(EXTTYPEGIF, cbExtensionsSelGIF);
			cbExtensions.Items.Insert(EXTTYPEPNG, cbExtensionsSelPNG);
			cbExtensions.Items.Insert(EXTTYPETIF, cbExtensionsSelTIF);			
			cbExtensions.SelectedIndex = (k == -1) ? 0 : (reset) ? 0 : k;

			// Tooltips and the quality label carry language-dependent text as well, so they are
			// redone after every switch.
			createTooltips(language);
			trackBarQuality_Scroll(null, null);
		}

		/// <summary>
		/// Joins every option into one string of key='value'; entries and writes it, together with
		/// the language, to HKLM\SOFTWARE\SuperResizer. Booleans are written through bool.ToString
		/// as "True" or "False", which getSavedValue lower-cases. Writing under LocalMachine may
		/// need administrator rights, and the error text says so. With showError false, failures
		/// are silent.
		/// </summary>
		private void saveSettings(bool showError)
		{
			this.save = "rotate='" + cbRotate.Checked + "';" +
				"rotationselection='" + cbRotation.SelectedIndex + "';" +
				"resize='" + cbResize.Checked + "';" +
				"subfolder='" + rbSubfolder.Checked + "';" +
				"subfoldertext='" + tbSubfolder.Text + "';" +
				"append='" + rbAppend.Checked + "';" +
				"appendselection='" + cbAppend.SelectedIndex + "';" +
				"appendtext='" + tbAppend.Text + "';" +
				"overwrite='" + rbOverwrite.Checked + "';" +
				"extensionselection='" + cbExtensions.SelectedIndex + "';" +
				"quality='" + trackBarQuality.Value + "';" +
				"maxwidth='" + tbWidth.Text + "';" +
				"absolutewidth='" + cbAbsoluteWidth.Checked + "';" +
				"maxheight='" + tbHeight.Text + "';" +
				"absoluteheight='" + cbAbsoluteHeight.Checked + "';" +
				"color='" + tbColor.Text + "';" +
				"alignleft='" + rbAlignLeft.Checked + "';" +
				"alignright='" + rbAlignRight.Checked + "';" +
				"aligncenterh='" + rbAlignCenterH.Checked + "';" +
				"alignup='" + rbAlignUp.Checked + "';" +
				"aligndown='" + rbAlignDown.Checked + "';" +
				"aligncenterv='" + rbAlignCenterV.Checked + "';";		
			
			try {
				// The key is opened writable; if it does not exist yet, it is created and the
				// values are written to the new key.
				RegistryKey key = Registry.LocalMachine;
				key = key.OpenSubKey("SOFTWARE\\SuperResizer", true);
                if (key == null)
                {
                    key = Registry.LocalMachine;
                    key = key.CreateSubKey("SOFTWARE\\SuperResizer");
                }
                key.SetValue("Saved Settings", save);
                key.SetValue("Language", language);
                key.Close();
            } catch (Exception ex) {
                if (showError) {
                    MessageBox.Show(msgErrorRegistrySave + " - " + ex.Message, msgTitleError);
                }
            }
		}

		/// <summary>
		/// Reads the settings string and the language, then applies each entry to its control. The
		/// language is applied first, with reset true, because setLanguage rebuilds the combos and
		/// overwrites the subfolder and append texts; the stored values set afterwards win. Any
		/// exception jumps to the catch, leaving the controls already set in their new state and
		/// the rest untouched.
		/// </summary>
		private void loadSettings(bool showError)
		{
			this.save = null;			
			try
			{
				RegistryKey key = Registry.LocalMachine;
                key = key.OpenSubKey("SOFTWARE\\SuperResizer", true);
                if (key == null)
                {
                    key = Registry.LocalMachine;
                    key.CreateSubKey("SOFTWARE\\SuperResizer");
                }
                // When nothing is stored yet, GetValue returns null and ToString throws, so the
                // catch keeps the defaults in place.
                save = key.GetValue("Saved Settings").ToString();
				language = key.GetValue("Language").ToString().ToLower();
				key.Close();

				setLanguage(language, true);
					
				// bRotate
				if (getSavedValue("rotate").Equals("true"))
				{
					cbRotate.Checked = true;
				}
				else
				{
					cbRotate.Checked = false;
				}

				// cbRotation
				if (getSavedValue("rotationselection").Length != 0)
				{
					cbRotation.SelectedIndex = int.Parse(getSavedValue("rotationselection"));
				}

				// bResize
				if (getSavedValue("resize").Equals("true"))
				{
					cbResize.Checked = true;
				}
				else
				{
					cbResize.Checked = false;
				}
				
				// rbSubfolder
				if (getSavedValue("subfolder").Equals("true"))
				{
					// The three save-mode radio buttons share panel1, so at save time at most one
					// of them was stored as true. Checking that one unchecks the others.
					rbSubfolder.Checked = true;
				}
				else
				{
					rbSubfolder.Checked = false;
				}

				// tbSubfolder
				tbSubfolder.Text = getSavedValue("subfoldertext");

				// rbAppend
				if (getSavedValue("append").Equals("true"))
				{
					rbAppend.Checked = true;
				}
				else
				{
					rbAppend.Checked = false;
				}

				// cbAppend
				if (getSavedValue("appendselection").Length != 0)
				{
					cbAppend.SelectedIndex = int.Parse(getSavedValue("appendselection"));
				}

				// tbAppend
				tbAppend.Text = getSavedValue("appendtext");

				// rbOverwrite
				if (getSavedValue("overwrite").Equals("true"))
				{
					rbOverwrite.Checked = true;
				}
				else
				{
					rbOverwrite.Checked = false;
				}

				// cbExtensions
				if (getSavedValue("extensionselection").Length != 0)
				{
					cbExtensions.SelectedIndex = int.Parse(getSavedValue("extensionselection"));
				}
				
				// trackBarQuality
				if (getSavedValue("quality").Length != 0)
				{
					// The trackbar accepts only 0 to 20; a stored value outside that range throws,
					// and loading stops here.
					trackBarQuality.Value = int.Parse(getSavedValue("quality"));
				}

				// tbWidth
				tbWidth.Text = getSavedValue("maxwidth");
				
				// cbAbsoluteWidth
				if (getSavedValue("absolutewidth").Equals("true"))
				{
					cbAbsoluteWidth.Checked = true;
				}
				else
				{
					cbAbsoluteWidth.Checked = false;
				}

				// tbHeight
				tbHeight.Text = getSavedValue("maxheight");

				// cbAbsoluteHeight
				if (getSavedValue("absoluteheight").Equals("true"))
				{
					cbAbsoluteHeight.Checked = true;
				}
				else
				{
					cbAbsoluteHeight.Checked = false;
				}

				// tbColor
				tbColor.Text = getSavedValue("color");

				// rbAlignLeft
				if (getSavedValue("alignleft").Equals("true"))
				{
					// The horizontal trio shares panel2 and the vertical trio shares panel3, so in
					// each group the button stored as true ends up as the checked one.
					rbAlignLeft.Checked = true;
				}
				else
				{
					rbAlignLeft.Checked = false;
				}

				// rbAlignRight
				if (getSavedValue("alignright").Equals("true"))
				{
					rbAlignRight.Checked = true;
				}
				else
				{
					rbAlignRight.Checked = false;
				}

				// rbAlignCenterH
				if (getSavedValue("aligncenterh").Equals("true"))
				{
					rbAlignCenterH.Checked = true;
				}
				else
				{
					rbAlignCenterH.Checked = false;
				}

				// rbAlignUp
				if (getSavedValue("alignup").Equals("true"))
				{
					rbAlignUp.Checked = true;
				}
				else
				{
					rbAlignUp.Checked = false;
				}

				// rbAlignDown
				if (getSavedValue("aligndown").Equals("true"))
				{
					rbAlignDown.Checked = true;
				}
				else
				{
					rbAlignDown.Checked = false;
				}

				// rbAlignCenterV
				if (getSavedValue("aligncenterv").Equals("true"))
				{
					rbAlignCenterV.Checked = true;
				}
				else
				{
					rbAlignCenterV.Checked = false;
				}
			}
			catch (Exception ex)
			{
				if (showError)
					MessageBox.Show(msgErrorRegistryLoad + " - " + ex.Message, msgTitleError);
			}
		}

		/// <summary>
		/// Returns the text between key=' and the next quote. Example: with save containing
		/// "quality='16';", i lands on "q", moves past "quality='" (7 + 2 characters), and s3 is
		/// "16". Searching for the key with =' attached keeps "subfolder" from matching
		/// "subfoldertext". A missing key gives "".
		/// </summary>
		private string getSavedValue(string s)
		{
			int i = save.IndexOf(s + "='");
			if (i == -1)
			{
				return "";
			}
			else
			{
				i=i+s.Length+2;
				string s2 = save.Substring(i);
				string s3 = s2.Substring(0, s2.IndexOf("'"));
				// Stored "True" and "False" are lower-cased to compare with "true"; text fields
				// such as the subfolder and the append text come back as they were saved.
				return (s3.Equals("True") || s3.Equals("False")) ? s3.ToLower() : s3;
			}
		}

		/// <summary>
		/// Reset button handler; restores the defaults on screen without touching the registry.
		/// </summary>
		private void defaultSettings(object sender, EventArgs e)
		{
			initializeValues(true);
		}

		/// <summary>
		/// Puts the remembered folder into tbFolder, which fires listFiles. The key is opened
		/// read-only. A missing key returns early, and a missing value throws into the catch, so
		/// the box keeps its text.
		/// </summary>
		private void getLastFolder()
		{
			try
			{
				RegistryKey key = Registry.LocalMachine;
				key = key.OpenSubKey("SOFTWARE\\SuperResizer");
				if (key == null)
					return;

				tbFolder.Text = key.GetValue("Last Folder").ToString();
				key.Close();
			}
			catch (Exception)
			{
				return;
			}
		}

		/// <summary>
		/// Stores tbFolder's text as the last folder. Called on every Start press before
		/// validation, so even a rejected run remembers the folder. All errors are ignored.
		/// </summary>
		private void setLastFolder()
		{
			try
			{
				RegistryKey key = Registry.LocalMachine;
				key = key.OpenSubKey("SOFTWARE\\SuperResizer", true);
				if (key == null)
				{
					key = Registry.LocalMachine;
					key = key.CreateSubKey("SOFTWARE\\SuperResizer");
				}
				key.SetValue("Last Folder", tbFolder.Text);
				key.Close();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Opens the folder dialog at the typed folder if it exists, otherwise at its parent (the
		/// text up to the last backslash) if that exists. Exceptions from an unusable path are
		/// swallowed, so the dialog then opens at its default place. Cancelling leaves tbFolder as
		/// it was, and a chosen folder refills the list through TextChanged.
		/// </summary>
		private void bFromFolder_Click(object sender, EventArgs e) {
            string s = tbFolder.Text;
            FolderBrowserDialog fd = new FolderBrowserDialog();
            try
            {
                if (new DirectoryInfo(s).Exists)
                {
                    fd.SelectedPath = s;
                }
                else
                {
                    if (s.LastIndexOf("\\") > 0)
                    {
                        if (new DirectoryInfo(s.Substring(0, s.LastIndexOf("\\"))).Exists)
                        {
                            fd.SelectedPath = s.Substring(0, s.LastIndexOf("\\"));
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            if (fd.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            tbFolder.Text = fd.SelectedPath;
		}

		/// <summary>
		/// Runs on every change of tbFolder. Lists only the folder's own files, not those in
		/// subfolders, whose extension is in extensions. The items are FileInfo objects, which
		/// bStart_Click later casts back.
		/// </summary>
		private void listFiles(object sender, EventArgs e) {
            // Partial typed paths (shorter than two chars or without a path separator) are ignored
            // so each keystroke does not hit the disk.
            if (tbFolder.Text.Length < 2 || tbFolder.Text.IndexOf(Path.DirectorySeparatorChar) < 0)
				return;

			// A folder that does not exist empties the list, so nothing from the previous folder
			// stays selectable.
			if (!(new DirectoryInfo(tbFolder.Text).Exists)) {
				fileList.Items.Clear();
				return;
			}

			fileList.Items.Clear();
			foreach (FileInfo f in new DirectoryInfo(tbFolder.Text).GetFiles()) {
				string ext = f.Extension.ToLower();
				for (int i = 0; i < extensions.Length; i++) {
					if (extensions[i].Equals(ext)) {
						fileList.Items.Add(f);
						break;
					}
				}
			}
		}

		/// <summary>
		/// Shared handler of the three save-mode radio buttons; it enables only the inputs the
		/// checked mode uses. setEnablilityOfButtons also calls it after enabling controls
		/// wholesale.
		/// </summary>
		private void saveCheck(object sender, EventArgs e) {
			if (rbAppend.Checked) {
				tbAppend.Enabled = true;
				tbSubfolder.Enabled = false;
				cbAppend.Enabled = true;
			}
			else if (rbSubfolder.Checked) {
				tbAppend.Enabled = false;
				tbSubfolder.Enabled = true;
				cbAppend.Enabled = false;
			}
			else if (rbOverwrite.Checked) {
				tbAppend.Enabled = false;
				tbSubfolder.Enabled = false;
				cbAppend.Enabled = false;
			}
		}

		/// <summary>
		/// Clicking tbColor opens a color dialog and writes the choice as #RRGGBB. Uri.HexEscape
		/// turns a character into "%" plus two upper-case hex digits, and removing the "%" leaves
		/// the pair. For example, R=255, G=128, B=0 gives "#FF8000", which ColorTranslator.FromHtml
		/// reads back in bStart_Click.
		/// </summary>
		private void chooseColor(object sender, MouseEventArgs e) {
			ColorDialog dialog = new ColorDialog();
			if (dialog.ShowDialog() == DialogResult.OK) {
				string cr, cg, cb;
				cr = Uri.HexEscape((char)dialog.Color.R).Replace("%", "");
				cg = Uri.HexEscape((char)dialog.Color.G).Replace("%", "");
				cb = Uri.HexEscape((char)dialog.Color.B).Replace("%", "");

				tbColor.Text = "#"+cr+cg+cb;
			}
		}

		/// <summary>
		/// Validates the form in a fixed order and stops at the first problem, with a message and
		/// focus on the offending box. If everything passes, it locks the interface and starts a
		/// new BackgroundWorker on a copy of the selected files. The size checks run even when
		/// resizing is not ticked.
		/// </summary>
		private void bStart_Click(object sender, EventArgs e) {
			setLastFolder();

			if (fileList.SelectedItems.Count == 0) {
				MessageBox.Show(msgChooseFiles, msgTitleWarning);
				return;
			}

			if (rbOverwrite.Checked) {			// Save check - are you sure
				if (MessageBox.Show(msgOverwriteOriginals, msgTitleWarning, MessageBoxButtons.YesNo) == DialogResult.No) {
					return;
				}
			}

			if ((rbAppend.Checked) && (tbAppend.Text.Length == 0)) {		// Save check - enter appended text
				MessageBox.Show(msgEnterAppendText, msgTitleWarning);
				tbAppend.Focus();
				return;
			}

			if (rbSubfolder.Checked) {		// Save check - create subfolder
				if (tbSubfolder.Text.Length == 0) {
					MessageBox.Show(msgEnterSubfolder, msgTitleWarning);
					tbSubfolder.Focus();
					return;
				}

				// The subfolder text may or may not start with a backslash; both forms give
				// folder\name. For example, folder C:\pics with "\thumbs\" becomes C:\pics\thumbs
				// once the trailing backslash is cut.
				if (tbSubfolder.Text.StartsWith("\\")) {
					subfolder = tbFolder.Text + tbSubfolder.Text;
				} else {
					subfolder = tbFolder.Text + "\\" + tbSubfolder.Text;
				}

				if (subfolder.EndsWith("\\")) {
					subfolder = subfolder.Substring(0, subfolder.Length-1);
				}

				try {
					// An existing subfolder needs confirmation because files with the same name
					// will be replaced. A missing subfolder is created here, before the worker
					// starts.
					if (new DirectoryInfo(subfolder).Exists) {
						if (MessageBox.Show(msgOverwriteSubfolder, msgTitleWarning, MessageBoxButtons.YesNo) == DialogResult.No) {
							return;
						}
					} else {
						new DirectoryInfo(subfolder).Create();
					}
				} catch (Exception ex) {
					MessageBox.Show(msgErrorCreateSubfolder + ": \"" + ex.Message + "\"", msgTitleError);
					tbSubfolder.Focus();
					return;
				}
			}

			if (tbHeight.Text.Length == 0 && tbWidth.Text.Length == 0) {		// Resize check
				MessageBox.Show(msgEnterMaxHeightORWidth, msgTitleWarning);
				tbWidth.Focus();
				return;
			}

			// int.Parse relies on txtType_KeyPress having let only digits through. Zero is
			// refused, while an empty box means no limit on that side.
			if (tbHeight.Text.Length > 0 && int.Parse(tbHeight.Text) <= 0) {
				MessageBox.Show(msgMaxHeight0, msgTitleWarning);
				tbHeight.Focus();
				return;
			}

			if (tbWidth.Text.Length > 0 && int.Parse(tbWidth.Text) <= 0) {
				MessageBox.Show(msgMaxWidth0, msgTitleWarning);
				tbWidth.Focus();
				return;
			}

			if (cbAbsoluteHeight.Checked && tbHeight.Text.Length == 0) {
				MessageBox.Show(msgEnterAbsoluteHeight, msgTitleWarning);
				tbHeight.Focus();
				return;
			}

			if (cbAbsoluteWidth.Checked && tbWidth.Text.Length == 0) {
				MessageBox.Show(msgEnterAbsoluteWidth, msgTitleWarning);
				tbWidth.Focus();
				return;
			}

			// The fill color matters only for absolute sizes, the one case where the canvas can be
			// larger than the scaled picture.
			if (cbAbsoluteHeight.Checked || cbAbsoluteWidth.Checked) {
				if (tbColor.Text.Length == 0) {
					MessageBox.Show(msgEnterColor, msgTitleWarning);
					return;
				}
				else {
					try {
						color = ColorTranslator.FromHtml(tbColor.Text);
					} catch (Exception ex) {
						if (MessageBox.Show(msgErrorColor + " - " + ex.Message, msgTitleWarning, MessageBoxButtons.YesNo) == DialogResult.No) {
							tbColor.Focus();
							return;
						}
					}
				}
			}

			// Locks the inputs for the run; buttonStop is the one control that becomes enabled
			// instead.
			setEnablilityOfButtons(this, false);

			// The bar runs from 0 to the number of selected files, and each ReportProgress call
			// moves it one step.
			int size = fileList.SelectedItems.Count;
			progress.Value = 0;
			progress.Minimum = 0;
			progress.Maximum = size;
			progress.Step = 1;

			worker = new BackgroundWorker();
			worker.WorkerSupportsCancellation = true;
			worker.DoWork += new DoWorkEventHandler(begin);
			worker.WorkerReportsProgress = true;
			worker.ProgressChanged += new ProgressChangedEventHandler(progressChanged);
			worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(finished);
			// The selection is copied into an array that is passed as the worker argument, so the
			// worker thread never reads the ListBox itself.
			FileInfo[] selected = new FileInfo[size];
			int j = 0;
			foreach (FileInfo item in fileList.SelectedItems) {
				selected[j++] = item;
			}
			worker.RunWorkerAsync(selected);
		}

		/// <summary>
		/// Runs on the UI thread for each ReportProgress call. The percentage argument, 0 at every
		/// call here, is ignored, and the bar advances by its Step of 1.
		/// </summary>
		private void progressChanged(Object sender, ProgressChangedEventArgs e) {
			progress.PerformStep();
			progress.Update();
		}

		/// <summary>
		/// Runs on the UI thread when the worker ends, whether it finished normally, stopped early,
		/// or threw. It re-enables the form, plays a sound and resets the bar.
		/// </summary>
		private void finished(Object sender, RunWorkerCompletedEventArgs e) {
			setEnablilityOfButtons(this, true);
			SystemSounds.Asterisk.Play();
			progress.Value = 0;
			progress.Update();
			// An error in the worker, such as a file that is no picture, ends the batch; it is
			// shown with the file that was being worked on.
			if (e.Error != null) {
				MessageBox.Show("'" + lCurrentFile.Text + "'\r\n(" + e.Error.Message + ")", msgTitleError);
			}
		}

		/// <summary>
		/// DoWork handler; runs on a pool thread and passes the event arguments to beginFull.
		/// </summary>
		private void begin(Object sender, DoWorkEventArgs e) {
			beginFull(e);
		}

		/// <summary>
		/// Invoked on the UI thread to show the file being processed, and at the end of a run the
		/// elapsed time.
		/// </summary>
		private void setCurrentFile(string file) {
			lCurrentFile.Text = file;
		}

		private bool getResize() { return cbResize.Checked; }
		private bool getRotate() { return cbRotate.Checked; }
		private int getRotateIndex() { return cbRotation.SelectedIndex; }
		private int getAppendIndex() { return cbAppend.SelectedIndex; }
		private int getExtension() { return cbExtensions.SelectedIndex; }
		/// <summary>
		/// Trackbar position times SmallChange, turning the 0–20 scale into 0–100; for example, 16
		/// * 5 = 80.
		/// </summary>
		private int getQuality() { return trackBarQuality.Value * trackBarQuality.SmallChange; }

		/// <summary>
		/// Processes the files one after another on the worker thread. It takes a snapshot of the
		/// settings, then for each file it loads the picture, applies the optional rotation and
		/// resize, resets the EXIF orientation, builds the destination and saves. It returns early
		/// when a save fails and the user stops. An exception that escapes the loop ends the run
		/// and reaches finished as e.Error.
		/// </summary>
		private void beginFull(DoWorkEventArgs e) {			
			DateTime start = DateTime.Now;
			// Stored in the field so that bStop_Click sets Cancel on the same object this loop
			// checks.
			doWorkEvent = e;

			FileInfo[] fi = (FileInfo[])e.Argument;
			// Set to true when a rotation or resize is applied; overwrite mode with an unchanged
			// file type checks it to decide whether to skip saving.
			bool isModified = false;
			// The worker runs off the UI thread, so control state is read through Invoke, once before
			// the first file, and edits made during the run do not reach the batch.
			bool rotate = (bool)cbRotation.Invoke(new GetRotate(getRotate));
			bool resize = (bool)cbResize.Invoke(new GetResize(getResize));
            int extensionIndex = (int)cbExtensions.Invoke(new GetExtension(getExtension));
			int rotationValue = -1;
			if (rotate) {
				rotationValue = (int)cbRotation.Invoke(new GetRotateIndex(getRotateIndex));
			}
            int appendIndex = (int)cbAppend.Invoke(new GetAppendIndex(getAppendIndex));
            int quality = (int)trackBarQuality.Invoke(new GetQuality(getQuality));
			string widthText = null, heightText = null, folder = null, appendText = null;
			bool absWidth = false, absHeight = false, overwrite = false, append = false, toSubfolder = false;
			bool alignLeft = false, alignRight = false, alignCenterH = false, alignUp = false, alignDown = false, alignCenterV = false;
			this.Invoke((MethodInvoker)delegate {
				widthText = tbWidth.Text;
				heightText = tbHeight.Text;
				folder = tbFolder.Text;
				appendText = tbAppend.Text;
				absWidth = cbAbsoluteWidth.Checked;
				absHeight = cbAbsoluteHeight.Checked;
				overwrite = rbOverwrite.Checked;
				append = rbAppend.Checked;
				toSubfolder = rbSubfolder.Checked;
				alignLeft = rbAlignLeft.Checked;
				alignRight = rbAlignRight.Checked;
				alignCenterH = rbAlignCenterH.Checked;
				alignUp = rbAlignUp.Checked;
				alignDown = rbAlignDown.Checked;
				alignCenterV = rbAlignCenterV.Checked;
			});

			// Encoders are looked up once per run. getEncoderInfo returns null for a MIME type the
			// system has no encoder for.
			ImageCodecInfo jpegCodec = getEncoderInfo("image/jpeg");
			ImageCodecInfo bmpCodec = getEncoderInfo("image/bmp");
			ImageCodecInfo gifCodec = getEncoderInfo("image/gif");
			ImageCodecInfo pngCodec = getEncoderInfo("image/png");
			ImageCodecInfo tifCodec = getEncoderInfo("image/tiff");

			// The quality value goes into one shared EncoderParameters object that saveImage
			// passes to every Save call.
			EncoderParameter qualityParameter = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
			encoderParams = new EncoderParameters(1);
			encoderParams.Param[0] = qualityParameter;

			// newExtension stays null for index 0, which means each file keeps its own extension.
			string newExtension = null;
			if (extensionIndex == EXTTYPEBMP) { newExtension = ".bmp"; }
			else if (extensionIndex == EXTTYPEGIF) { newExtension = ".gif"; }
			else if (extensionIndex == EXTTYPEJPG) { newExtension = ".jpg"; }
			else if (extensionIndex == EXTTYPEPNG) { newExtension = ".png"; }
			else if (extensionIndex == EXTTYPETIF) { newExtension = ".tif"; }
			
			int exifErrorCount = 0;
			// Declared outside the loop and assigned only in EXIF mode. With a fixed rotation it
			// stays -1, so the orientation reset after resizing is skipped.
			int exifRotation = -1;
			foreach (FileInfo f in fi) {
                
				// A file deleted since it was listed is skipped but still reported, so the bar
				// still reaches its end.
				if (!File.Exists(f.FullName)) {
					worker.ReportProgress(0);
					continue;
				}

				lCurrentFile.Invoke(new SetCurrentFile(setCurrentFile), new object[] { f.FullName });

				// ***************************************** CANCEL JOB ***********************************************
				if (doWorkEvent.Cancel) {
					// Cancel is raised by bStop_Click. The user is asked once: Yes ends the loop,
					// and No clears the flag and carries on with this file.
					if (MessageBox.Show(msgStop, msgTitleWarning, MessageBoxButtons.YesNo) == DialogResult.Yes) {
						worker.CancelAsync();
						break;
					}
                    doWorkEvent.Cancel = false;
				}

				Bitmap img = null;
				FileInfo file = new FileInfo(f.FullName);
				// The read-only flag is cleared only when overwriting, so that saving over a
				// protected original does not fail; the file itself is only opened for reading.
				if (overwrite) {
					file.IsReadOnly = false;
				}
				// The whole file is read and its stream closed before decoding, so no handle stays
				// open on the source and overwriting it later can succeed. A Bitmap built from a
				// file path would keep that file locked.
				byte[] data = new byte[file.Length];
				FileStream fs = new FileStream(f.FullName, FileMode.Open, FileAccess.Read);
				fs.Read(data, 0, data.Length);
				fs.Close();
				// A Bitmap decoded from a stream needs that stream for its whole lifetime, so ms
				// is closed only after img has been disposed.
				MemoryStream ms = new MemoryStream(data, true);				
				img = new Bitmap(ms);
				Bitmap newImg = null;

				// ***************************************** ROTATION JOB ***********************************************
				if (rotate) {
					bool rotateRight = false, rotateLeft = false, rotateUpsideDown = false;
					bool rotateByEXIF = false;
					// The combo index selects one of four modes. In EXIF mode, the turn flags are
					// set from the picture's own orientation tag instead.
					if (rotationValue == ROTATEEXIF) {
						rotateByEXIF = true;
					}
					else if (rotationValue == ROTATETORIGHT) {
						rotateRight = true;
					}
					else if (rotationValue == ROTATETOLEFT) {
						rotateLeft = true;
					}
					else if (rotationValue == ROTATEUPSIDEDOWN) {
						rotateUpsideDown = true;
					}
					try {
						if (rotateByEXIF) {
							exifRotation = getRotationEXIF(img);
							// Orientation 1 (upright) or no tag (-1) means there is nothing to
							// turn. If nothing else would change either (no resize, overwriting,
							// same type), the file is skipped without saving.
							if (exifRotation == 1 || exifRotation == -1) {
								if (!resize && overwrite && extensionIndex == 0) {
									img.Dispose();
									worker.ReportProgress(0);
									continue;
								}
							}
							else if (exifRotation == 2) {
								img.RotateFlip(RotateFlipType.RotateNoneFlipX);
							}
							else if (exifRotation == 3) {
								rotateUpsideDown = true;
							}
							else if (exifRotation == 4) {
								img.RotateFlip(RotateFlipType.Rotate180FlipX);
							}
							else if (exifRotation == 5) {
								img.RotateFlip(RotateFlipType.RotateNoneFlipX);
								rotateLeft = true;
							}
							else if (exifRotation == 6) {
								rotateRight = true;
							}
							else if (exifRotation == 7) {
								img.RotateFlip(RotateFlipType.RotateNoneFlipX);
								rotateRight = true;
							}
							else if (exifRotation == 8) {
								rotateLeft = true;
							}
						}
						// At most one turn is applied. RotateFlip turns clockwise, so Rotate90 is
						// a right turn and Rotate270 a left one.
						if (rotateRight) {
							isModified = true;
							img.RotateFlip(RotateFlipType.Rotate90FlipNone);
						}
						else if (rotateLeft) {
							isModified = true;
							img.RotateFlip(RotateFlipType.Rotate270FlipNone);
						}
						else if (rotateUpsideDown) {
							isModified = true;
							img.RotateFlip(RotateFlipType.Rotate180FlipNone);
						}
					}
					catch (Exception) {
						// A failure while reading or applying the rotation is counted and reported
						// after the run; the file continues with the picture as it is.
						exifErrorCount++;
					}
				}

				// ***************************************** RESIZE JOB ***********************************************
				if (resize) {
					
					// Resizing always marks the file as modified, even when its size ends up
					// unchanged.
					isModified = true;
					int intTargetWidth = 0, intTargetHeight = 0;
					if (widthText.Length > 0) {
						// An empty box means 0 for that side, and short.Parse caps a value at
						// 32767. With height 0, the target ratio below is infinite and always
						// takes the first branch, where scaling follows the width. With width 0,
						// the ratio is 0 and the second branch scales from the height.
						intTargetWidth = short.Parse(widthText);
					}
					if (heightText.Length > 0) {
						intTargetHeight = short.Parse(heightText);
					}
					int intOriginalWidth = img.Width;
					int intOriginalHeight = img.Height;
					int intFinalWidth = 0, intFinalHeight = 0;
					int intPositionX = 0, intPositionY = 0;
					double fMaxScale = 0;
					// Compares the target aspect ratio (width / height) with the picture's. When
					// the target is relatively wider, the picture is relatively taller, so its
					// height limits the scale.
					double dblWidthScale = (double)intTargetWidth / (double)intTargetHeight;
					double dblInitialScale = (double)intOriginalWidth / (double)intOriginalHeight;

					// With both sizes absolute, the canvas is exactly the target size and the
					// picture is fitted inside and aligned along the spare axis. Example: target
					// 1200x800 and picture 1600x1600 give 1.5 >= 1 and a scale of 800/1600 = 0.5,
					// so an 800x800 picture is centered at x = (1200 - 800) / 2 = 200, and the
					// rest is filled with color.
					if (absHeight && absWidth) {
						newImg = new Bitmap(intTargetWidth, intTargetHeight);
						if (dblWidthScale >= dblInitialScale) {		// Align vertical
							fMaxScale = (double)intTargetHeight / (double)intOriginalHeight;
							intFinalHeight = (int)(fMaxScale*intOriginalHeight);
							intFinalWidth = (int)(fMaxScale*intOriginalWidth);
							if (alignCenterH) {
								intPositionX = Math.Abs((intTargetWidth - intFinalWidth) / 2);
							} else if (alignRight) {
								intPositionX = Math.Abs(intTargetWidth - intFinalWidth);
							} else if (alignLeft) {
								intPositionX = 0;
							}
						}
						else {										// Align horizontal
							fMaxScale = (double)intTargetWidth / (double)intOriginalWidth;
							intFinalHeight = (int)(fMaxScale*intOriginalHeight);
							intFinalWidth = (int)(fMaxScale*intOriginalWidth);
							if (alignCenterV) {
								intPositionY = Math.Abs((intTargetHeight - intFinalHeight) / 2);
							} else if (alignDown) {
								intPositionY = Math.Abs(intTargetHeight - intFinalHeight);
							} else if (alignUp) {
								intPositionY = 0;
							}
						}
					}
					else if (absWidth) {
						// With only the width absolute, the canvas is the target width by the
						// scaled height. The same 1200x800 target and 1600x1600 picture give scale
						// 0.5 and an 800x800 picture on a 1200x800 canvas, at x = 200 when
						// centered.
						if (dblWidthScale >= dblInitialScale) {		// Align vertical
							if (intTargetHeight == 0) {
								fMaxScale = (double)intTargetWidth / (double)intOriginalWidth;
							}
							else {
								fMaxScale = (double)intTargetHeight / (double)intOriginalHeight;
							}
							intFinalHeight = (int)(fMaxScale*intOriginalHeight);
							intFinalWidth = (int)(fMaxScale*intOriginalWidth);
							newImg = new Bitmap(intTargetWidth, intFinalHeight);
							if (alignCenterH) {
								intPositionX = Math.Abs((intTargetWidth - intFinalWidth) / 2);
							} else if (alignRight) {
								intPositionX = Math.Abs(intTargetWidth - intFinalWidth);
							} else if (alignLeft) {
								intPositionX = 0;
							}
						}
						else {										// Align horizontal
							// The picture is relatively wider, so it is scaled to the full target
							// width, and the canvas has exactly its size. The horizontal offset
							// therefore comes out as 0 for every alignment.
							fMaxScale = (double)intTargetWidth / (double)intOriginalWidth;
							intFinalHeight = (int)(fMaxScale*intOriginalHeight);
							intFinalWidth = intTargetWidth;
							newImg = new Bitmap(intFinalWidth, intFinalHeight);
							if (alignCenterH) {
								intPositionX = Math.Abs((intTargetWidth - intFinalWidth) / 2);
							} else if (alignRight) {
								intPositionX = Math.Abs(intTargetWidth - intFinalWidth);
							} else if (alignLeft) {
								intPositionX = 0;
							}
						}
					}
					else if (absHeight) {
						// With only the height absolute and a relatively taller picture, the scale
						// follows the target height, so the canvas matches the scaled picture
						// apart from rounding.
						if (dblWidthScale >= dblInitialScale) {		// Align vertical
							fMaxScale = (double)intTargetHeight / (double)intOriginalHeight;
							intFinalHeight = (int)(fMaxScale*intOriginalHeight);
							intFinalWidth = (int)(fMaxScale*intOriginalWidth);
							newImg = new Bitmap(intFinalWidth, intTargetHeight);
							if (alignCenterV) {
								intPositionY = Math.Abs((intTargetHeight - intFinalHeight) / 2);
							} else if (alignDown) {
								intPositionY = Math.Abs(intTargetHeight - intFinalHeight);
							} else if (alignUp) {
								intPositionY = 0;
							}
						}
						else {										// Align horizontal
							// The picture is relatively wider, so it is scaled by the width (or by
							// the height when no width is given) and placed on a canvas of the
							// target height. Example: target 1200x800 and picture 2400x1200 give
							// 1.5 < 2 and scale 0.5, so a 1200x600 picture sits on a 1200x800
							// canvas at y = (800 - 600) / 2 = 100 when centered.
							if (intTargetWidth == 0) {
								fMaxScale = (double)intTargetHeight / (double)intOriginalHeight;
							}
							else {
								fMaxScale = (double)intTargetWidth / (double)intOriginalWidth;
							}
							intFinalHeight = (int)(fMaxScale*intOriginalHeight);
							intFinalWidth = (int)(fMaxScale*intOriginalWidth);
							newImg = new Bitmap(intFinalWidth, intTargetHeight);
							if (alignCenterV) {
								intPositionY = Math.Abs((intTargetHeight - intFinalHeight) / 2);
							} else if (alignDown) {
								intPositionY = Math.Abs(intTargetHeight - intFinalHeight);
							} else if (alignUp) {
								intPositionY = 0;
							}
						}
					}
					else {
						// Non-absolute mode never pads: the canvas is exactly the scaled picture,
						// so the fill and the alignment have no visible effect. The sizes are
						// maximums, so a smaller picture keeps its own size.
						if (dblWidthScale >= dblInitialScale) {		// Shrink vertical
							if (intTargetHeight == 0) {
								fMaxScale = (double)intTargetWidth / (double)intOriginalWidth;
							}
							else {
								fMaxScale = (double)intTargetHeight / (double)intOriginalHeight;
							}
							// Capping the scale at 1 means pictures are only ever shrunk. Example:
							// target 1200x800 and a 600x400 picture give equal ratios of 1.5 and a
							// scale of 800/400 = 2, capped to 1, so the picture stays 600x400.
							fMaxScale = Math.Min(fMaxScale, 1);
							intFinalHeight = (int)(fMaxScale*intOriginalHeight);
							intFinalWidth = (int)(fMaxScale*intOriginalWidth);
							newImg = new Bitmap(intFinalWidth, intFinalHeight);
						}
						else {										// Shrink horizontal
							if (intTargetWidth == 0) {
								fMaxScale = (double)intTargetHeight / (double)intOriginalHeight;
							}
							else {
								fMaxScale = (double)intTargetWidth / (double)intOriginalWidth;
							}
							fMaxScale = Math.Min(fMaxScale, 1);
							intFinalHeight = (int)(fMaxScale * intOriginalHeight);
							intFinalWidth = (int)(fMaxScale * intOriginalWidth);
							newImg = new Bitmap(intFinalWidth, intFinalHeight);
						}
					}
					// The canvas is filled first and the picture is then drawn on top at its
					// offset, so any uncovered area shows the fill color. In non-absolute mode the
					// picture covers the whole canvas at offset 0.
					Graphics newGraphics = Graphics.FromImage(newImg);
					newGraphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
					SolidBrush fill = new SolidBrush(color);
					newGraphics.FillRectangle(fill, 0, 0, newImg.Width, newImg.Height);
					newGraphics.DrawImage(img, intPositionX, intPositionY, intFinalWidth, intFinalHeight);
					fill.Dispose();
					newGraphics.Dispose();
				}

				// Without a resize, the output is a copy of the loaded picture, including any
				// rotation already applied to img.
				if (newImg == null) {
					newImg = (Bitmap)img.Clone();
				}

				if (rotate && (exifRotation != 1) && exifRotation != -1) { // Rotation
					// After an EXIF-driven turn, the tag is set to 1 so the picture is not turned
					// a second time on display. A freshly drawn canvas has no property items, and
					// setRotationEXIF then returns it unchanged.
					newImg = setRotationEXIF(newImg, 1);
				}

				string destination = null;
				// The original extension, in its original case, is kept unless a conversion was
				// chosen.
				string ext = f.Extension;
				if (newExtension != null) {
					ext = newExtension;
				}
				
				if (append) { // do we want to add a suffix or a prefix
					if (appendIndex == 0) {
						// Prefix mode keeps f.Name whole, and its old extension is swapped for ext
						// afterwards. Suffix mode builds the name from the base name and ext
						// directly. Example: prefix "new_" with a.PNG converted to JPG gives
						// folder\new_a.jpg.
						destination = folder + "\\" + appendText + f.Name;
					}
					else if (appendIndex == 1) {
						destination = folder + "\\" + Path.GetFileNameWithoutExtension(f.Name) + appendText + ext;
					}
				}
				else if (toSubfolder) {
					// The subfolder path comes from bStart_Click; the name keeps its extension
					// until the swap that follows.
					destination = subfolder + "\\" + f.Name;
				}
				else if (overwrite) {
					// In overwrite mode, with nothing changed and the same type, there is nothing
					// to write, so the file only counts for progress.
					if (!isModified && extensionIndex == 0) {
						newImg.Dispose();
						img.Dispose();
						worker.ReportProgress(0);
						continue;
					}
					destination = f.FullName;
				}

				// Replaces everything after the last dot with ext. For example, C:\pics\a.png with
				// ext .jpg becomes C:\pics\a.jpg; with an unchanged ext the path stays the same.
				destination = destination.Substring(0, destination.LastIndexOf(".")) + ext;

				// The codec follows the final extension. IndexOf > 0 works because ext starts with
				// the dot. ".tiff" also contains "tif", so either spelling reaches the TIFF codec.
				if (ext.ToLower().IndexOf("jpg") > 0 || ext.ToLower().IndexOf("jpeg") > 0) {
					// When a save fails and the user chooses not to continue, the run stops:
					// bStop_Click raises cancellation and the return ends DoWork, so finished runs
					// next.
					if (!saveImage(newImg, destination, jpegCodec)) {
						bStop_Click(null, null);
						return;
					}
				}
				else if (ext.ToLower().IndexOf("bmp") > 0) {
					if (!saveImage(newImg, destination, bmpCodec)) {
						bStop_Click(null, null);
						return;
					}
				}
				else if (ext.ToLower().IndexOf("gif") > 0) {
					if (!saveImage(newImg, destination, gifCodec)) {
						bStop_Click(null, null);
						return;
					}
				}
				else if (ext.ToLower().IndexOf("png") > 0) {
					if (!saveImage(newImg, destination, pngCodec)) {
						bStop_Click(null, null);
						return;
					}
				}
				else if (ext.ToLower().IndexOf("tiff") > 0 || ext.ToLower().IndexOf("tif") > 0) {
					if (!saveImage(newImg, destination, tifCodec)) {
						bStop_Click(null, null);
						return;
					}
				}
				// Both bitmaps are released before the MemoryStream, which must outlive img.
				newImg.Dispose();
				img.Dispose();
				ms.Close();
				worker.ReportProgress(0);		// ***************************************** PROGRESS ***********************************************
			}			//foreach (FileInfo f in fi) {

            // Elapsed time is shown as mm:ss from the Minutes and Seconds components. Hours are
            // not shown, so 1 h 2 min 5 s reads 02:05.
            TimeSpan diff = DateTime.Now - start;
            lCurrentFile.Invoke(new SetCurrentFile(setCurrentFile), new object[] { msgElapsedTime + ": " + (diff.Minutes < 10 ? "0" + diff.Minutes : "" + diff.Minutes) + ":" + (diff.Seconds < 10 ? "0" + diff.Seconds : "" + diff.Seconds) });

            // Rotation failures are reported once for the whole run, with a hint about missing
            // EXIF data when EXIF mode was used.
            if (exifErrorCount > 0) {

				string message = exifErrorCount + msgErrorRotate1;
				if (rotationValue == ROTATEEXIF) {
					message = message + ". " + msgErrorRotate2;
				}
				MessageBox.Show(message, msgTitleWarning);

			}

		}	// beginFull()

		/// <summary>
		/// Saves with the given codec and the run's quality parameters. On error the user chooses:
		/// Yes returns true and the run goes on with the next file, while No returns false and
		/// beginFull stops.
		/// </summary>
		private bool saveImage(Bitmap newImg, string path, ImageCodecInfo codec) {
            // Doubled backslashes come from joining a folder that already ends in "\" (such as a
            // drive root) with "\" + name. The first character is kept, so the leading "\\" of a
            // UNC path stays.
            if (path.IndexOf("\\\\", 1) > -1)
            {
				path = path.Substring(0, 1) + path.Substring(1).Replace("\\\\", "\\");
            }

			try {
				newImg.Save(Path.GetFullPath(path), codec, encoderParams);
				return true;
			} catch (Exception ex) {
				if (MessageBox.Show("'" + path + "'" + msgErrorSave + "\r\n(" + ex.Message + ")", msgTitleWarning, MessageBoxButtons.YesNo) == DialogResult.No)
				{
					return false;
				}
				return true;
			}
		}

		// Returns null if the codec for the mimetype cannot be found.
		private ImageCodecInfo getEncoderInfo(String mimeType) {
			int j;
			ImageCodecInfo[] encoders;
			encoders = ImageCodecInfo.GetImageEncoders();
			for(j= 0; j < encoders.Length; ++j) {
				if(encoders[j].MimeType == mimeType) {
					return encoders[j];
				}
			}
			return null;
		}

		/// <summary>
		/// Keeps the size boxes numeric. Backspace (character 8) passes, and any other non-digit
		/// key is swallowed by setting Handled.
		/// </summary>
		private void txtType_KeyPress(object sender, KeyPressEventArgs e) {
			if (e.KeyChar == 8)
			{
				return;
			}
			if (e.KeyChar < '0' || e.KeyChar > '9')
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// The fill and alignment panel is usable only while resizing with at least one absolute
		/// size, the only case that can leave padding.
		/// </summary>
		private void absoluteCheck(object sender, EventArgs e) {
			if ((cbAbsoluteHeight.Checked || cbAbsoluteWidth.Checked) && cbResize.Checked) {
				panelColor.Enabled = true;
			}
			else {
				panelColor.Enabled = false;
			}
		}

		/// <summary>
		/// Called by buttonStop and by beginFull after a refused save. beginFull checks Cancel on
		/// the shared DoWorkEventArgs before each file, and CancelAsync sets the worker's
		/// CancellationPending.
		/// </summary>
		private void bStop_Click(object sender, EventArgs e) {
			doWorkEvent.Cancel = true;
			worker.CancelAsync();
		}

		/// <summary>
		/// In the file list, Ctrl with key code 65 (the A key) selects every file.
		/// </summary>
		private void keySelectAll(object sender, KeyEventArgs e)
		{
			if ((e.Modifiers & Keys.Control) == Keys.Control)
			{
				if (e.KeyValue == 65 || e.KeyValue == 97)
				{
					selectAll(null, null);
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Also the list's DoubleClick handler. Selecting items fires SelectedIndexChanged, which
		/// keeps the count label current.
		/// </summary>
		private void selectAll(object sender, EventArgs e) {
			for (int i = 0; i < fileList.Items.Count; i++) {
				fileList.SetSelected(i, true);
			}
		}

		/// <summary>
		/// Shared handler of cbResize and cbRotate. The resize panel follows cbResize, cbRotation
		/// follows cbRotate, and Start stays enabled while at least one of the two is ticked.
		/// </summary>
		private void cbResize_CheckedChanged(object sender, EventArgs e)
		{
			if (cbResize.Checked == true)
			{
				panelResize.Enabled = true;
				buttonStart.Enabled = true;
				absoluteCheck(null, null);
			}
			else
			{
				panelResize.Enabled = false;
				panelColor.Enabled = false;
			}
			if (cbRotate.Checked == false)
			{
				if (cbResize.Checked == false)
				{
					buttonStart.Enabled = false;
				}
				cbRotation.Enabled = false;
				return;
			}
			buttonStart.Enabled = true;
			cbRotation.Enabled = true;
		}

		private void bAbout_Click(object sender, EventArgs e)
		{
			AboutBox a = new AboutBox(language);
			a.StartPosition = FormStartPosition.CenterScreen;
			a.ShowDialog(this);
		}
		
		/// <summary>
		/// Shows the quality (position times SmallChange 5) with a word for its band, and positions
		/// 16 and 20 have fixed labels of 80 and 100. It is wired to both Scroll and ValueChanged,
		/// so a loaded value updates the label too, and it is called after each language switch.
		/// </summary>
		private void trackBarQuality_Scroll(object sender, EventArgs e)
		{
			int sc = trackBarQuality.SmallChange;
			if (language.Equals("tr"))
			{
				if (trackBarQuality.Value == 0)
				{
					lQuality.Text = "(0) En düşük";
				}
				else if (trackBarQuality.Value > 0 && trackBarQuality.Value <= 5)
				{
					lQuality.Text =  "(" + sc * trackBarQuality.Value + ") Çok Düşük";
				}
				else if (trackBarQuality.Value > 5 && trackBarQuality.Value <= 9)
				{
					lQuality.Text =  "(" + sc * trackBarQuality.Value + ") Düşük";
				}
				else if (trackBarQuality.Value > 9 && trackBarQuality.Value <= 15)
				{
					lQuality.Text =  "(" + sc * trackBarQuality.Value + ") Normal";
				}
				else if (trackBarQuality.Value == 16)
				{
					lQuality.Text = "(80) İdeal";
				}
				else if (trackBarQuality.Value > 16 && trackBarQuality.Value <= 18)
				{
					lQuality.Text =  "(" + sc * trackBarQuality.Value + ") Yüksek";
				}
				else if (trackBarQuality.Value > 18 && trackBarQuality.Value < 20)
				{
					lQuality.Text =  "(" + sc * trackBarQuality.Value + ") Çok Yüksek";
				}
				if (trackBarQuality.Value == 20)
				{
					lQuality.Text = "(100) En Yüksek";
				}
			}
			else
			{
				if (trackBarQuality.Value == 0)
				{
					lQuality.Text = "(0) Lowest";
				}
				else if (trackBarQuality.Value > 0 && trackBarQuality.Value <= 5)
				{
					lQuality.Text =  "(" + sc * trackBarQuality.Value + ") Very Low";
				}
				else if (trackBarQuality.Value > 5 && trackBarQuality.Value <= 9)
				{
					lQuality.Text =  "(" + sc * trackBarQuality.Value + ") Low";
				}
				else if (trackBarQuality.Value > 9 && trackBarQuality.Value <= 15)
				{
					lQuality.Text =  "(" + sc * trackBarQuality.Value + ") Normal";
				}
				else if (trackBarQuality.Value == 16)
				{
					lQuality.Text = "(80) Ideal";
				}
				else if (trackBarQuality.Value > 16 && trackBarQuality.Value <= 18)
				{
					lQuality.Text =  "(" + sc * trackBarQuality.Value + ") High";
				}
				else if (trackBarQuality.Value > 18 && trackBarQuality.Value < 20)
				{
					lQuality.Text =  "(" + sc * trackBarQuality.Value + ") Very High";
				}
				if (trackBarQuality.Value == 20)
				{
					lQuality.Text = "(100) Highest";
				}
			}
		}

		/// <summary>
		/// Asks before replacing the stored settings, then saves with errors shown.
		/// </summary>
		private void bSave_Click(object sender, EventArgs e) {
			if (MessageBox.Show(msgOverwriteSettings, msgTitleWarning, MessageBoxButtons.YesNo) == DialogResult.No)
			{
				return;
			}
			saveSettings(true);
		}

		/// <summary>
		/// Loads the stored settings and shows any error.
		/// </summary>
		private void bLoad_Click(object sender, EventArgs e) {
			loadSettings(true);
		}
		
		/// <summary>
		/// One ToolTip is created on first use and cleared with RemoveAll on later calls, so a
		/// language switch replaces the texts instead of stacking a second ToolTip.
		/// </summary>
		private void createTooltips(string lang)
		{
			if (lang.Equals("tr"))
			{
				if (tip != null)
				{
					tip.RemoveAll();
				}
				else
				{
					tip = new ToolTip();
				}
				tip.SetToolTip(fileList, "İşlem yapılacak dosyalar. CTRL tuşu basılı tutularak tek tek dosyalar seçilebilir");
				tip.SetToolTip(buttonAbout, "Bu program hakkında");
				tip.SetToolTip(buttonEnglish, "English");
				tip.SetToolTip(buttonFolder, "Resim dosyalarının bulunduğu klasör");
				tip.SetToolTip(buttonOpen, "Kaydedilmiş ayarları yükle");
				tip.SetToolTip(buttonOpenFolder, "Solda belirtilen klasörü aç");
				tip.SetToolTip(buttonReset, "Ayarları sıfırla");
				tip.SetToolTip(buttonSave, "Şu anki ayarları kaydet");
				tip.SetToolTip(buttonStart, "İşlemleri başlat");
				tip.SetToolTip(buttonStop, "İşlemleri durdur");
				tip.SetToolTip(buttonTurkish, "Türkçe");
				tip.SetToolTip(tbFolder, "Resim dosyalarının bulunduğu klasör adresi");
				tip.SetToolTip(tbAppend, "Dosya isimlerine eklenecek metin");
				tip.SetToolTip(tbColor, "Resimlerin boyutu değişirken boşluk oluşursa kullanılacak dolgu rengi");
				tip.SetToolTip(tbHeight, "Maksimum resim yüksekliği (daha küçük olabilir, daha büyük olamaz)");
				tip.SetToolTip(tbSubfolder, "İşlem gören dosyaların kaydedileceği alt klasör");
				tip.SetToolTip(tbWidth, "Maksimum resim genişliği (daha küçük olabilir, daha büyük olamaz)");
				tip.SetToolTip(rbAlignCenterH, "Resmi yatay olarak ortala (Resmin boyutu değişirken boşluk oluşursa)");
				tip.SetToolTip(rbAlignCenterV, "Resmi dikey olarak ortala (Resmin boyutu değişirken boşluk oluşursa)");
				tip.SetToolTip(rbAlignDown, "Resmi alt kısma yasla (Resmin boyutu değişirken boşluk oluşursa)");
				tip.SetToolTip(rbAlignLeft, "Resmi sol yana yasla (Resmin boyutu değişirken boşluk oluşursa)");
				tip.SetToolTip(rbAlignRight, "Resmi sağ yana yasla (Resmin boyutu değişirken boşluk oluşursa)");
				tip.SetToolTip(rbAlignUp, "Resmi üst kısma yasla (Resmin boyutu değişirken boşluk oluşursa)");
				tip.SetToolTip(rbAppend, "İşlem gören dosyaları kaydederken isminin başına ya da sonuna yandaki metni ekle");
				tip.SetToolTip(rbOverwrite, "İşlem gören dosyaları orijinal dosyaların üzerine kaydet");
				tip.SetToolTip(rbSubfolder, "İşlem gören dosyaların kaydedileceği alt klasör");
				tip.SetToolTip(cbAbsoluteHeight, "Resimler tam bu yükseklikte olsun (daha büyükse küçült, daha küçükse büyüt)");
				tip.SetToolTip(cbAbsoluteWidth, "Resimler tam bu genişlikte olsun (daha büyükse küçült, daha küçükse büyüt)");
				tip.SetToolTip(cbAppend, "İşlem gören dosyaları kaydederken isminin başına ya da sonuna yandaki metni ekle");
				tip.SetToolTip(cbExtensions, "İşlem gören dosyaları kaydederken tiplerini değiştir");
				tip.SetToolTip(cbResize, "Seçili dosyaların ebatlarını değiştir");
				tip.SetToolTip(cbRotate, "Seçili dosyaları döndür");
				tip.SetToolTip(cbRotation, "Resimleri döndürme seçenekleri");
				tip.SetToolTip(pbCenterH, "Resmi yatay olarak ortala (Resmin boyutu değişirken boşluk oluşursa)");
				tip.SetToolTip(pbCenterV, "Resmi dikey olarak ortala (Resmin boyutu değişirken boşluk oluşursa)");
				tip.SetToolTip(pbDown, "Resmi alt kısma yasla (Resmin boyutu değişirken boşluk oluşursa)");
				tip.SetToolTip(pbLeft, "Resmi sol yana yasla (Resmin boyutu değişirken boşluk oluşursa)");
				tip.SetToolTip(pbRight, "Resmi sağ yana yasla (Resmin boyutu değişirken boşluk oluşursa)");
				tip.SetToolTip(pbUp, "Resmi üst kısma yasla (Resmin boyutu değişirken boşluk oluşursa)");
				tip.SetToolTip(lQualityP, "Resimlerin hangi kalitede kaydedileceği (80 ideal değerdir). Yükseldikçe dosyanın diskte kapladığı yer büyür");
				tip.SetToolTip(lQuality, "Resimlerin hangi kalitede kaydedileceği (80 ideal değerdir). Yükseldikçe dosyanın diskte kapladığı yer büyür");
				tip.SetToolTip(trackBarQuality, "Resimlerin hangi kalitede kaydedileceği (80 ideal değerdir). Yükseldikçe dosyanın diskte kapladığı yer büyür");
				tip.SetToolTip(lColor, "Resmin boyutu değişirken boşluk oluşursa kullanılacak dolgu rengi");
				tip.SetToolTip(lHeight, "Resimlerin yüksekliğini sınırla");
				tip.SetToolTip(lWidth, "Resimlerin genişliği sınırla");
				tip.SetToolTip(lFileCount, "Listede seçili durumdaki dosya sayısı");
				tip.SetToolTip(lFileCountP, "Listede seçili durumdaki dosya sayısı:");
				tip.SetToolTip(progress, "İşlemlerin yüzde kaçının tamamlandığı");
			}
			else
			{
				if (tip != null)
				{
					tip.RemoveAll();
				}
				else
				{
					tip = new ToolTip();
				}
				tip.SetToolTip(fileList, "List of files to be processed. Separate files can be selected by holding CTRL button");
				tip.SetToolTip(buttonAbout, "About this application");
				tip.SetToolTip(buttonEnglish, "English");
				tip.SetToolTip(buttonFolder, "Folder of the image files");
				tip.SetToolTip(buttonOpen, "Load the saved settings");
				tip.SetToolTip(buttonOpenFolder, "Open the specified folder on the left");
				tip.SetToolTip(buttonReset, "Reset settings");
				tip.SetToolTip(buttonSave, "Save the current settings");
				tip.SetToolTip(buttonStart, "Start the job");
				tip.SetToolTip(buttonStop, "Stop the job");
				tip.SetToolTip(buttonTurkish, "Türkçe");
				tip.SetToolTip(tbFolder, "Folder address of the image files");
				tip.SetToolTip(tbAppend, "The text to add the filenames");
				tip.SetToolTip(tbColor, "Fill color for space if appears any while resizing");
				tip.SetToolTip(tbHeight, "Maximum height of the image (can be lower, but cannot be greater than this value)");
				tip.SetToolTip(tbSubfolder, "The subfolder in which the files will be saved");
				tip.SetToolTip(tbWidth, "Maximum width of the image (can be lower, but cannot be greater than this value)");
				tip.SetToolTip(rbAlignCenterH, "Align image to center horizontally (If space appears while resizing)");
				tip.SetToolTip(rbAlignCenterV, "Align image to center vertically (If space appears while resizing)");
				tip.SetToolTip(rbAlignDown, "Align image to bottom (If space appears while resizing)");
				tip.SetToolTip(rbAlignLeft, "Align image to left (If space appears while resizing)");
				tip.SetToolTip(rbAlignRight, "Align image to right (If space appears while resizing)");
				tip.SetToolTip(rbAlignUp, "Align image to top (If space appears while resizing)");
				tip.SetToolTip(rbAppend, "Add this text to the filename while saving");
				tip.SetToolTip(rbOverwrite, "Overwrite the original files with the modified ones");
				tip.SetToolTip(rbSubfolder, "The subfolder in which the files will be saved");
				tip.SetToolTip(cbAbsoluteHeight, "Set the image height absolutely to this value (make longer or shorten the image where necessary)");
				tip.SetToolTip(cbAbsoluteWidth, "Set the image width absolutely to this value (widen or narrow the image where necessary)");
				tip.SetToolTip(cbAppend, "Add this text to the filename while saving");
				tip.SetToolTip(cbExtensions, "Convert the image type while saving");
				tip.SetToolTip(cbResize, "Resize the selected files");
				tip.SetToolTip(cbRotate, "Rotate the selected files");
				tip.SetToolTip(cbRotation, "Rotation settings");
				tip.SetToolTip(pbCenterH, "Align image to center horizontally (If space appears while resizing)");
				tip.SetToolTip(pbCenterV, "Align image to center vertically (If space appears while resizing)");
				tip.SetToolTip(pbDown, "Align image to bottom (If space appears while resizing)");
				tip.SetToolTip(pbLeft, "Align image to left (If space appears while resizing)");
				tip.SetToolTip(pbRight, "Align image to right (If space appears while resizing)");
				tip.SetToolTip(pbUp, "Align image to top (If space appears while resizing)");
				tip.SetToolTip(lQualityP, "The quality of the image while saving (80 is the ideal value). The higher the quality the higher the file size on the disk");
				tip.SetToolTip(lQuality, "The quality of the image while saving (80 is the ideal value). The higher the quality the higher the file size on the disk");
				tip.SetToolTip(trackBarQuality, "The quality of the image while saving (80 is the ideal value). The higher the quality the higher the file size on the disk");
				tip.SetToolTip(lColor, "Fill color for space if appears any while resizing");
				tip.SetToolTip(lHeight, "Restrict the file height");
				tip.SetToolTip(lWidth, "Restrict the file width");
				tip.SetToolTip(lFileCount, "Selected file count on the list");
				tip.SetToolTip(lFileCountP, "Selected file count on the list");
				tip.SetToolTip(progress, "Percentage of the job completed");
			}
		}

		/// <summary>
		/// Keeps the count label equal to the number of selected files.
		/// </summary>
		private void fileList_SelectedIndexChanged(object sender, EventArgs e)
		{
			lFileCount.Text = "" + fileList.SelectedItems.Count;
		}
	
		/// <summary>
		/// The language buttons pass reset false, so the current combo selections survive the
		/// switch.
		/// </summary>
		private void bTurkish_Click(object sender, EventArgs e)
		{
			setLanguage("tr", false);
		}

		private void bEnglish_Click(object sender, EventArgs e)
		{
			setLanguage("en", false);
		}

		/// <summary>
		/// Walks the control tree depth first and sets Enabled on every control whose Name starts
		/// with button, cb, rb, tb or fileList; buttonStop always gets the opposite state. Panels
		/// and labels are left as they are. Re-enabling ends with saveCheck, because the wholesale
		/// enable would otherwise leave the append and subfolder inputs on whatever the save mode.
		/// </summary>
		private void setEnablilityOfButtons(Control control, bool able) {
			foreach (Control item in control.Controls) {
				setEnablilityOfButtons(item, able);
			}
			if (control.Name.StartsWith("button") || control.Name.StartsWith("cb") || control.Name.StartsWith("rb") || control.Name.StartsWith("tb") || control.Name.StartsWith("fileList")) {
				if (control.Name.Equals("buttonStop")) {
					control.Enabled = !able;
				} else {
					control.Enabled = able;
				}
            }
			if (able) {
				saveCheck(null, null);
			}
		}

		/// <summary>
		/// Hands the folder path to the shell through Process.Start, which opens the folder; a
		/// missing or invalid path is reported in a message.
		/// </summary>
		private void bOpenFolder_Click(object sender, EventArgs e) {
			try {
				System.Diagnostics.Process.Start(tbFolder.Text);
			} catch (Exception ex) {
				MessageBox.Show(msgErrorFolderOpen + " - " + ex.Message, msgTitleError);
			}
		}

		/// <summary>
		/// Returns the first byte of the EXIF Orientation property (tag 0x0112), normally 1 to 8,
		/// or -1 when the picture has no such property.
		/// </summary>
		private int getRotationEXIF(Bitmap img) {
			int EXIFRotationIndex = -1;

			Int32 PropertyTagEXIFOrientation = 0x0112;
			PropertyItem[] items = img.PropertyItems;
			foreach (PropertyItem item in items) {
				if (item.Id == PropertyTagEXIFOrientation) {
					EXIFRotationIndex = item.Value[0];
					break;
				}
			}
			return EXIFRotationIndex;
		}

		/// <summary>
		/// Writes value into the Orientation property; a picture with no property items at all is
		/// returned unchanged. PropertyItems hands out copies, so a changed item has to be written
		/// back with SetPropertyItem. When items exist but none is Orientation, the first one is
		/// reused as a template with its Id changed, since PropertyItem has no public constructor.
		/// </summary>
		private Bitmap setRotationEXIF(Bitmap img, int value) {
			if (img.PropertyItems.Length == 0) {
				return img;
			}
			int PropertyTagEXIFOrientation = 0x0112;
			foreach (PropertyItem item in img.PropertyItems) {
				if (item.Id == PropertyTagEXIFOrientation) {
					item.Value[0] = (byte)value;
					img.SetPropertyItem(item);
					return img;
				}
			}

			PropertyItem prop = img.PropertyItems[0];
			prop.Id = PropertyTagEXIFOrientation;
			prop.Value[0] = (byte)value;
			img.SetPropertyItem(prop);
			return img;
		}

		/// <summary>
		/// Accepts only file drops, and shows the copy cursor for them.
		/// </summary>
		private void SupeResizer_DragEnter(object sender, DragEventArgs e) {
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
                e.Effect = DragDropEffects.Copy;
            } else {
                e.Effect = DragDropEffects.None;
            }
		}

		/// <summary>
		/// Uses only the first dropped path: a folder is taken as it is, and a file gives its
		/// containing folder. Setting tbFolder refills the list through listFiles.
		/// </summary>
		private void SupeResizer_DragDrop(object sender, DragEventArgs e) {
            string[] values = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            if (values.Length == 0) {
                return; // nothing to do
            }
            FileInfo file = new FileInfo(values[0]);
            if ((file.Attributes & FileAttributes.Directory) == FileAttributes.Directory) {
                // directory
                tbFolder.Text = file.FullName;
            } else {
                // file
                tbFolder.Text = file.DirectoryName;
            }
		}

        /// <summary>
        /// Disposes the designer component container when disposing, then lets the base form
        /// release the window and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout and wires the handlers. tbFolder.TextChanged goes to listFiles,
        /// both operation checkboxes to cbResize_CheckedChanged, and the three save radios to
        /// saveCheck. The trackbar (0 to 20, SmallChange 5, starting at 16) sends Scroll and
        /// ValueChanged to trackBarQuality_Scroll, and buttonStop is the form's CancelButton. Most
        /// texts set here are Turkish and are later replaced by setLanguage.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupeResizer));
            this.tbFolder = new System.Windows.Forms.TextBox();
            this.buttonFolder = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.cbAbsoluteWidth = new System.Windows.Forms.CheckBox();
            this.cbRotate = new System.Windows.Forms.CheckBox();
            this.cbAbsoluteHeight = new System.Windows.Forms.CheckBox();
            this.rbOverwrite = new System.Windows.Forms.RadioButton();
            this.rbSubfolder = new System.Windows.Forms.RadioButton();
            this.rbAppend = new System.Windows.Forms.RadioButton();
            this.fileList = new System.Windows.Forms.ListBox();
            this.progress = new System.Windows.Forms.ProgressBar();
            this.lFileChoose = new System.Windows.Forms.Label();
            this.tbAppend = new System.Windows.Forms.TextBox();
            this.tbSubfolder = new System.Windows.Forms.TextBox();
            this.tbWidth = new System.Windows.Forms.TextBox();
            this.tbHeight = new System.Windows.Forms.TextBox();
            this.lWidth = new System.Windows.Forms.Label();
            this.lHeight = new System.Windows.Forms.Label();
            this.tbColor = new System.Windows.Forms.TextBox();
            this.buttonAbout = new System.Windows.Forms.Button();
            this.rbAlignRight = new System.Windows.Forms.RadioButton();
            this.rbAlignLeft = new System.Windows.Forms.RadioButton();
            this.rbAlignCenterH = new System.Windows.Forms.RadioButton();
            this.rbAlignCenterV = new System.Windows.Forms.RadioButton();
            this.rbAlignDown = new System.Windows.Forms.RadioButton();
            this.rbAlignUp = new System.Windows.Forms.RadioButton();
            this.lAlignH = new System.Windows.Forms.Label();
            this.lAlignV = new System.Windows.Forms.Label();
            this.panelColor = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pbCenterV = new System.Windows.Forms.PictureBox();
            this.pbUp = new System.Windows.Forms.PictureBox();
            this.pbDown = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pbCenterH = new System.Windows.Forms.PictureBox();
            this.pbLeft = new System.Windows.Forms.PictureBox();
            this.pbRight = new System.Windows.Forms.PictureBox();
            this.lColor = new System.Windows.Forms.Label();
            this.lCurrentFile = new System.Windows.Forms.Label();
            this.buttonStop = new System.Windows.Forms.Button();
            this.panelResize = new System.Windows.Forms.Panel();
            this.cbResize = new System.Windows.Forms.CheckBox();
            this.cbRotation = new System.Windows.Forms.ComboBox();
            this.cbAppend = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lQuality = new System.Windows.Forms.Label();
            this.cbExtensions = new System.Windows.Forms.ComboBox();
            this.trackBarQuality = new System.Windows.Forms.TrackBar();
            this.lQualityP = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.buttonReset = new System.Windows.Forms.Button();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.lFileCountP = new System.Windows.Forms.Label();
            this.lFileCount = new System.Windows.Forms.Label();
            this.lWorksToDo = new System.Windows.Forms.Label();
            this.lSaveSettings = new System.Windows.Forms.Label();
            this.lResizeSettings = new System.Windows.Forms.Label();
            this.lColorSettings = new System.Windows.Forms.Label();
            this.lLogo = new System.Windows.Forms.Label();
            this.buttonEnglish = new System.Windows.Forms.Button();
            this.buttonTurkish = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonOpenFolder = new System.Windows.Forms.Button();
            this.panelColor.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCenterV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDown)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCenterH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRight)).BeginInit();
            this.panelResize.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarQuality)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbFolder
            // 
            this.tbFolder.AllowDrop = true;
            this.tbFolder.Location = new System.Drawing.Point(66, 42);
            this.tbFolder.Name = "tbFolder";
            this.tbFolder.Size = new System.Drawing.Size(515, 20);
            this.tbFolder.TabIndex = 2;
            this.tbFolder.TextChanged += new System.EventHandler(this.listFiles);
            // 
            // buttonFolder
            // 
            this.buttonFolder.Location = new System.Drawing.Point(10, 12);
            this.buttonFolder.Name = "buttonFolder";
            this.buttonFolder.Size = new System.Drawing.Size(124, 24);
            this.buttonFolder.TabIndex = 0;
            this.buttonFolder.Text = "Resim Klasörünü Seç";
            this.buttonFolder.UseVisualStyleBackColor = true;
            this.buttonFolder.Click += new System.EventHandler(this.bFromFolder_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(3, 3);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(75, 36);
            this.buttonStart.TabIndex = 26;
            this.buttonStart.Text = "Başla";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.bStart_Click);
            // 
            // cbAbsoluteWidth
            // 
            this.cbAbsoluteWidth.AutoSize = true;
            this.cbAbsoluteWidth.Location = new System.Drawing.Point(159, 7);
            this.cbAbsoluteWidth.Name = "cbAbsoluteWidth";
            this.cbAbsoluteWidth.Size = new System.Drawing.Size(96, 17);
            this.cbAbsoluteWidth.TabIndex = 16;
            this.cbAbsoluteWidth.Text = "Mutlak genişlik";
            this.cbAbsoluteWidth.UseVisualStyleBackColor = true;
            this.cbAbsoluteWidth.CheckedChanged += new System.EventHandler(this.absoluteCheck);
            // 
            // cbRotate
            // 
            this.cbRotate.AutoSize = true;
            this.cbRotate.Location = new System.Drawing.Point(6, 7);
            this.cbRotate.Name = "cbRotate";
            this.cbRotate.Size = new System.Drawing.Size(106, 17);
            this.cbRotate.TabIndex = 4;
            this.cbRotate.Text = "Resimleri Döndür";
            this.cbRotate.UseVisualStyleBackColor = true;
            this.cbRotate.CheckedChanged += new System.EventHandler(this.cbResize_CheckedChanged);
            // 
            // cbAbsoluteHeight
            // 
            this.cbAbsoluteHeight.AutoSize = true;
            this.cbAbsoluteHeight.Location = new System.Drawing.Point(159, 32);
            this.cbAbsoluteHeight.Name = "cbAbsoluteHeight";
            this.cbAbsoluteHeight.Size = new System.Drawing.Size(105, 17);
            this.cbAbsoluteHeight.TabIndex = 18;
            this.cbAbsoluteHeight.Text = "Mutlak yükseklik";
            this.cbAbsoluteHeight.UseVisualStyleBackColor = true;
            this.cbAbsoluteHeight.CheckedChanged += new System.EventHandler(this.absoluteCheck);
            // 
            // rbOverwrite
            // 
            this.rbOverwrite.AutoSize = true;
            this.rbOverwrite.Location = new System.Drawing.Point(6, 56);
            this.rbOverwrite.Name = "rbOverwrite";
            this.rbOverwrite.Size = new System.Drawing.Size(178, 17);
            this.rbOverwrite.TabIndex = 12;
            this.rbOverwrite.Text = "Orijinal dosyaların üzerine kaydet";
            this.rbOverwrite.UseVisualStyleBackColor = true;
            this.rbOverwrite.CheckedChanged += new System.EventHandler(this.saveCheck);
            // 
            // rbSubfolder
            // 
            this.rbSubfolder.AutoSize = true;
            this.rbSubfolder.Checked = true;
            this.rbSubfolder.Location = new System.Drawing.Point(6, 5);
            this.rbSubfolder.Name = "rbSubfolder";
            this.rbSubfolder.Size = new System.Drawing.Size(109, 17);
            this.rbSubfolder.TabIndex = 7;
            this.rbSubfolder.TabStop = true;
            this.rbSubfolder.Text = "Alt klasöre kaydet";
            this.rbSubfolder.UseVisualStyleBackColor = true;
            this.rbSubfolder.CheckedChanged += new System.EventHandler(this.saveCheck);
            // 
            // rbAppend
            // 
            this.rbAppend.AutoSize = true;
            this.rbAppend.Location = new System.Drawing.Point(6, 33);
            this.rbAppend.Name = "rbAppend";
            this.rbAppend.Size = new System.Drawing.Size(14, 13);
            this.rbAppend.TabIndex = 9;
            this.rbAppend.UseVisualStyleBackColor = true;
            this.rbAppend.CheckedChanged += new System.EventHandler(this.saveCheck);
            // 
            // fileList
            // 
            this.fileList.FormattingEnabled = true;
            this.fileList.HorizontalScrollbar = true;
            this.fileList.Location = new System.Drawing.Point(12, 80);
            this.fileList.Name = "fileList";
            this.fileList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.fileList.Size = new System.Drawing.Size(214, 303);
            this.fileList.TabIndex = 3;
            this.fileList.SelectedIndexChanged += new System.EventHandler(this.fileList_SelectedIndexChanged);
            this.fileList.DoubleClick += new System.EventHandler(this.selectAll);
            this.fileList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keySelectAll);
            // 
            // progress
            // 
            this.progress.Location = new System.Drawing.Point(84, 3);
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(478, 36);
            this.progress.TabIndex = 34;
            // 
            // lFileChoose
            // 
            this.lFileChoose.AutoSize = true;
            this.lFileChoose.Location = new System.Drawing.Point(12, 65);
            this.lFileChoose.Name = "lFileChoose";
            this.lFileChoose.Size = new System.Drawing.Size(139, 13);
            this.lFileChoose.TabIndex = 35;
            this.lFileChoose.Text = "İşlenecek Dosyaların Seçimi";
            // 
            // tbAppend
            // 
            this.tbAppend.Enabled = false;
            this.tbAppend.Location = new System.Drawing.Point(184, 30);
            this.tbAppend.Name = "tbAppend";
            this.tbAppend.Size = new System.Drawing.Size(84, 20);
            this.tbAppend.TabIndex = 11;
            this.tbAppend.Text = "yeni_";
            // 
            // tbSubfolder
            // 
            this.tbSubfolder.Location = new System.Drawing.Point(118, 5);
            this.tbSubfolder.Name = "tbSubfolder";
            this.tbSubfolder.Size = new System.Drawing.Size(150, 20);
            this.tbSubfolder.TabIndex = 8;
            this.tbSubfolder.Text = "\\degisenler";
            // 
            // tbWidth
            // 
            this.tbWidth.Location = new System.Drawing.Point(93, 6);
            this.tbWidth.Name = "tbWidth";
            this.tbWidth.Size = new System.Drawing.Size(63, 20);
            this.tbWidth.TabIndex = 15;
            this.tbWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtType_KeyPress);
            // 
            // tbHeight
            // 
            this.tbHeight.Location = new System.Drawing.Point(93, 28);
            this.tbHeight.Name = "tbHeight";
            this.tbHeight.Size = new System.Drawing.Size(63, 20);
            this.tbHeight.TabIndex = 17;
            this.tbHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtType_KeyPress);
            // 
            // lWidth
            // 
            this.lWidth.AutoSize = true;
            this.lWidth.Location = new System.Drawing.Point(1, 8);
            this.lWidth.Name = "lWidth";
            this.lWidth.Size = new System.Drawing.Size(76, 13);
            this.lWidth.TabIndex = 40;
            this.lWidth.Text = "Maks. Genişlik";
            // 
            // lHeight
            // 
            this.lHeight.AutoSize = true;
            this.lHeight.Location = new System.Drawing.Point(1, 33);
            this.lHeight.Name = "lHeight";
            this.lHeight.Size = new System.Drawing.Size(85, 13);
            this.lHeight.TabIndex = 41;
            this.lHeight.Text = "Maks. Yükseklik";
            // 
            // tbColor
            // 
            this.tbColor.Location = new System.Drawing.Point(174, 4);
            this.tbColor.Name = "tbColor";
            this.tbColor.Size = new System.Drawing.Size(90, 20);
            this.tbColor.TabIndex = 19;
            this.tbColor.Text = "#000000";
            this.tbColor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chooseColor);
            // 
            // buttonAbout
            // 
            this.buttonAbout.Location = new System.Drawing.Point(693, 12);
            this.buttonAbout.Name = "buttonAbout";
            this.buttonAbout.Size = new System.Drawing.Size(109, 24);
            this.buttonAbout.TabIndex = 27;
            this.buttonAbout.Text = "Hakkında";
            this.buttonAbout.UseVisualStyleBackColor = true;
            this.buttonAbout.Click += new System.EventHandler(this.bAbout_Click);
            // 
            // rbAlignRight
            // 
            this.rbAlignRight.AutoSize = true;
            this.rbAlignRight.Location = new System.Drawing.Point(8, 68);
            this.rbAlignRight.Name = "rbAlignRight";
            this.rbAlignRight.Size = new System.Drawing.Size(85, 17);
            this.rbAlignRight.TabIndex = 22;
            this.rbAlignRight.TabStop = true;
            this.rbAlignRight.Text = "Sağa yapıştır";
            this.rbAlignRight.UseVisualStyleBackColor = true;
            // 
            // rbAlignLeft
            // 
            this.rbAlignLeft.AutoSize = true;
            this.rbAlignLeft.Location = new System.Drawing.Point(8, 22);
            this.rbAlignLeft.Name = "rbAlignLeft";
            this.rbAlignLeft.Size = new System.Drawing.Size(81, 17);
            this.rbAlignLeft.TabIndex = 20;
            this.rbAlignLeft.TabStop = true;
            this.rbAlignLeft.Text = "Sola yapıştır";
            this.rbAlignLeft.UseVisualStyleBackColor = true;
            // 
            // rbAlignCenterH
            // 
            this.rbAlignCenterH.AutoSize = true;
            this.rbAlignCenterH.Checked = true;
            this.rbAlignCenterH.Location = new System.Drawing.Point(8, 46);
            this.rbAlignCenterH.Name = "rbAlignCenterH";
            this.rbAlignCenterH.Size = new System.Drawing.Size(53, 17);
            this.rbAlignCenterH.TabIndex = 21;
            this.rbAlignCenterH.TabStop = true;
            this.rbAlignCenterH.Text = "Ortala";
            this.rbAlignCenterH.UseVisualStyleBackColor = true;
            // 
            // rbAlignCenterV
            // 
            this.rbAlignCenterV.AutoSize = true;
            this.rbAlignCenterV.Checked = true;
            this.rbAlignCenterV.Location = new System.Drawing.Point(10, 46);
            this.rbAlignCenterV.Name = "rbAlignCenterV";
            this.rbAlignCenterV.Size = new System.Drawing.Size(53, 17);
            this.rbAlignCenterV.TabIndex = 24;
            this.rbAlignCenterV.TabStop = true;
            this.rbAlignCenterV.Text = "Ortala";
            this.rbAlignCenterV.UseVisualStyleBackColor = true;
            // 
            // rbAlignDown
            // 
            this.rbAlignDown.AutoSize = true;
            this.rbAlignDown.Location = new System.Drawing.Point(10, 68);
            this.rbAlignDown.Name = "rbAlignDown";
            this.rbAlignDown.Size = new System.Drawing.Size(86, 17);
            this.rbAlignDown.TabIndex = 25;
            this.rbAlignDown.TabStop = true;
            this.rbAlignDown.Text = "Aşağı yapıştır";
            this.rbAlignDown.UseVisualStyleBackColor = true;
            // 
            // rbAlignUp
            // 
            this.rbAlignUp.AutoSize = true;
            this.rbAlignUp.Location = new System.Drawing.Point(10, 22);
            this.rbAlignUp.Name = "rbAlignUp";
            this.rbAlignUp.Size = new System.Drawing.Size(90, 17);
            this.rbAlignUp.TabIndex = 23;
            this.rbAlignUp.TabStop = true;
            this.rbAlignUp.Text = "Yukarı yapıştır";
            this.rbAlignUp.UseVisualStyleBackColor = true;
            // 
            // lAlignH
            // 
            this.lAlignH.AutoSize = true;
            this.lAlignH.Location = new System.Drawing.Point(26, 3);
            this.lAlignH.Name = "lAlignH";
            this.lAlignH.Size = new System.Drawing.Size(58, 13);
            this.lAlignH.TabIndex = 50;
            this.lAlignH.Text = "Yatay Hiza";
            // 
            // lAlignV
            // 
            this.lAlignV.AutoSize = true;
            this.lAlignV.Location = new System.Drawing.Point(25, 3);
            this.lAlignV.Name = "lAlignV";
            this.lAlignV.Size = new System.Drawing.Size(58, 13);
            this.lAlignV.TabIndex = 51;
            this.lAlignV.Text = "Dikey Hiza";
            // 
            // panelColor
            // 
            this.panelColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelColor.Controls.Add(this.panel3);
            this.panelColor.Controls.Add(this.panel2);
            this.panelColor.Controls.Add(this.tbColor);
            this.panelColor.Controls.Add(this.lColor);
            this.panelColor.Enabled = false;
            this.panelColor.Location = new System.Drawing.Point(528, 164);
            this.panelColor.Name = "panelColor";
            this.panelColor.Size = new System.Drawing.Size(275, 135);
            this.panelColor.TabIndex = 52;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pbCenterV);
            this.panel3.Controls.Add(this.pbUp);
            this.panel3.Controls.Add(this.pbDown);
            this.panel3.Controls.Add(this.rbAlignUp);
            this.panel3.Controls.Add(this.rbAlignDown);
            this.panel3.Controls.Add(this.rbAlignCenterV);
            this.panel3.Controls.Add(this.lAlignV);
            this.panel3.Location = new System.Drawing.Point(140, 31);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(128, 94);
            this.panel3.TabIndex = 53;
            // 
            // pbCenterV
            // 
            this.pbCenterV.Image = global::SupeResizer.Properties.Resources.ortala_v;
            this.pbCenterV.Location = new System.Drawing.Point(102, 47);
            this.pbCenterV.Name = "pbCenterV";
            this.pbCenterV.Size = new System.Drawing.Size(16, 16);
            this.pbCenterV.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbCenterV.TabIndex = 53;
            this.pbCenterV.TabStop = false;
            // 
            // pbUp
            // 
            this.pbUp.Image = global::SupeResizer.Properties.Resources.yukari;
            this.pbUp.Location = new System.Drawing.Point(102, 22);
            this.pbUp.Name = "pbUp";
            this.pbUp.Size = new System.Drawing.Size(16, 16);
            this.pbUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbUp.TabIndex = 52;
            this.pbUp.TabStop = false;
            // 
            // pbDown
            // 
            this.pbDown.Image = global::SupeResizer.Properties.Resources.asagi;
            this.pbDown.Location = new System.Drawing.Point(102, 69);
            this.pbDown.Name = "pbDown";
            this.pbDown.Size = new System.Drawing.Size(16, 16);
            this.pbDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbDown.TabIndex = 51;
            this.pbDown.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pbCenterH);
            this.panel2.Controls.Add(this.pbLeft);
            this.panel2.Controls.Add(this.pbRight);
            this.panel2.Controls.Add(this.rbAlignRight);
            this.panel2.Controls.Add(this.rbAlignCenterH);
            this.panel2.Controls.Add(this.rbAlignLeft);
            this.panel2.Controls.Add(this.lAlignH);
            this.panel2.Location = new System.Drawing.Point(3, 31);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(124, 94);
            this.panel2.TabIndex = 52;
            // 
            // pbCenterH
            // 
            this.pbCenterH.Image = global::SupeResizer.Properties.Resources.ortala_h;
            this.pbCenterH.Location = new System.Drawing.Point(99, 47);
            this.pbCenterH.Name = "pbCenterH";
            this.pbCenterH.Size = new System.Drawing.Size(16, 16);
            this.pbCenterH.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbCenterH.TabIndex = 56;
            this.pbCenterH.TabStop = false;
            // 
            // pbLeft
            // 
            this.pbLeft.Image = global::SupeResizer.Properties.Resources.sol;
            this.pbLeft.Location = new System.Drawing.Point(99, 23);
            this.pbLeft.Name = "pbLeft";
            this.pbLeft.Size = new System.Drawing.Size(16, 16);
            this.pbLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLeft.TabIndex = 55;
            this.pbLeft.TabStop = false;
            // 
            // pbRight
            // 
            this.pbRight.Image = global::SupeResizer.Properties.Resources.sag;
            this.pbRight.Location = new System.Drawing.Point(99, 69);
            this.pbRight.Name = "pbRight";
            this.pbRight.Size = new System.Drawing.Size(16, 16);
            this.pbRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbRight.TabIndex = 54;
            this.pbRight.TabStop = false;
            // 
            // lColor
            // 
            this.lColor.AutoSize = true;
            this.lColor.Location = new System.Drawing.Point(4, 7);
            this.lColor.Name = "lColor";
            this.lColor.Size = new System.Drawing.Size(159, 13);
            this.lColor.TabIndex = 40;
            this.lColor.Text = "Boşluk oluşursa şu renkle doldur";
            // 
            // lCurrentFile
            // 
            this.lCurrentFile.Location = new System.Drawing.Point(5, 42);
            this.lCurrentFile.Name = "lCurrentFile";
            this.lCurrentFile.Size = new System.Drawing.Size(558, 13);
            this.lCurrentFile.TabIndex = 53;
            // 
            // buttonStop
            // 
            this.buttonStop.BackColor = System.Drawing.SystemColors.Control;
            this.buttonStop.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonStop.Enabled = false;
            this.buttonStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonStop.Location = new System.Drawing.Point(3, 58);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(560, 27);
            this.buttonStop.TabIndex = 27;
            this.buttonStop.Text = "Dur";
            this.buttonStop.UseVisualStyleBackColor = false;
            this.buttonStop.Click += new System.EventHandler(this.bStop_Click);
            // 
            // panelResize
            // 
            this.panelResize.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelResize.Controls.Add(this.lHeight);
            this.panelResize.Controls.Add(this.lWidth);
            this.panelResize.Controls.Add(this.cbAbsoluteWidth);
            this.panelResize.Controls.Add(this.tbHeight);
            this.panelResize.Controls.Add(this.cbAbsoluteHeight);
            this.panelResize.Controls.Add(this.tbWidth);
            this.panelResize.Location = new System.Drawing.Point(528, 80);
            this.panelResize.Name = "panelResize";
            this.panelResize.Size = new System.Drawing.Size(275, 57);
            this.panelResize.TabIndex = 55;
            // 
            // cbResize
            // 
            this.cbResize.AutoSize = true;
            this.cbResize.Checked = true;
            this.cbResize.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbResize.Location = new System.Drawing.Point(6, 32);
            this.cbResize.Name = "cbResize";
            this.cbResize.Size = new System.Drawing.Size(160, 17);
            this.cbResize.TabIndex = 6;
            this.cbResize.Text = "Resimlerin Boyutunu Değiştir";
            this.cbResize.UseVisualStyleBackColor = true;
            this.cbResize.CheckedChanged += new System.EventHandler(this.cbResize_CheckedChanged);
            // 
            // cbRotation
            // 
            this.cbRotation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRotation.Enabled = false;
            this.cbRotation.FormattingEnabled = true;
            this.cbRotation.Location = new System.Drawing.Point(119, 5);
            this.cbRotation.Name = "cbRotation";
            this.cbRotation.Size = new System.Drawing.Size(160, 21);
            this.cbRotation.TabIndex = 5;
            // 
            // cbAppend
            // 
            this.cbAppend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAppend.Enabled = false;
            this.cbAppend.FormattingEnabled = true;
            this.cbAppend.Location = new System.Drawing.Point(21, 29);
            this.cbAppend.Name = "cbAppend";
            this.cbAppend.Size = new System.Drawing.Size(157, 21);
            this.cbAppend.TabIndex = 10;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.lQuality);
            this.panel1.Controls.Add(this.cbExtensions);
            this.panel1.Controls.Add(this.trackBarQuality);
            this.panel1.Controls.Add(this.lQualityP);
            this.panel1.Controls.Add(this.rbOverwrite);
            this.panel1.Controls.Add(this.cbAppend);
            this.panel1.Controls.Add(this.tbSubfolder);
            this.panel1.Controls.Add(this.tbAppend);
            this.panel1.Controls.Add(this.rbAppend);
            this.panel1.Controls.Add(this.rbSubfolder);
            this.panel1.Location = new System.Drawing.Point(236, 164);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(282, 135);
            this.panel1.TabIndex = 60;
            // 
            // lQuality
            // 
            this.lQuality.AutoSize = true;
            this.lQuality.Location = new System.Drawing.Point(74, 106);
            this.lQuality.Name = "lQuality";
            this.lQuality.Size = new System.Drawing.Size(13, 13);
            this.lQuality.TabIndex = 63;
            this.lQuality.Text = "()";
            // 
            // cbExtensions
            // 
            this.cbExtensions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbExtensions.FormattingEnabled = true;
            this.cbExtensions.Location = new System.Drawing.Point(6, 77);
            this.cbExtensions.Name = "cbExtensions";
            this.cbExtensions.Size = new System.Drawing.Size(266, 21);
            this.cbExtensions.TabIndex = 13;
            // 
            // trackBarQuality
            // 
            this.trackBarQuality.AutoSize = false;
            this.trackBarQuality.Location = new System.Drawing.Point(152, 98);
            this.trackBarQuality.Maximum = 20;
            this.trackBarQuality.Name = "trackBarQuality";
            this.trackBarQuality.Size = new System.Drawing.Size(125, 30);
            this.trackBarQuality.SmallChange = 5;
            this.trackBarQuality.TabIndex = 14;
            this.trackBarQuality.Value = 16;
            this.trackBarQuality.Scroll += new System.EventHandler(this.trackBarQuality_Scroll);
            this.trackBarQuality.ValueChanged += new System.EventHandler(this.trackBarQuality_Scroll);
            // 
            // lQualityP
            // 
            this.lQualityP.AutoSize = true;
            this.lQualityP.Location = new System.Drawing.Point(5, 106);
            this.lQualityP.Name = "lQualityP";
            this.lQualityP.Size = new System.Drawing.Size(74, 13);
            this.lQualityP.TabIndex = 54;
            this.lQualityP.Text = "Resim kalitesi:";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.buttonStart);
            this.panel4.Controls.Add(this.progress);
            this.panel4.Controls.Add(this.lCurrentFile);
            this.panel4.Controls.Add(this.buttonStop);
            this.panel4.Location = new System.Drawing.Point(236, 309);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(567, 88);
            this.panel4.TabIndex = 61;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.cbRotate);
            this.panel5.Controls.Add(this.cbResize);
            this.panel5.Controls.Add(this.cbRotation);
            this.panel5.Location = new System.Drawing.Point(236, 80);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(282, 57);
            this.panel5.TabIndex = 62;
            // 
            // buttonReset
            // 
            this.buttonReset.Image = global::SupeResizer.Properties.Resources.sifirla;
            this.buttonReset.Location = new System.Drawing.Point(3, 3);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(21, 21);
            this.buttonReset.TabIndex = 28;
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.defaultSettings);
            // 
            // buttonOpen
            // 
            this.buttonOpen.Image = global::SupeResizer.Properties.Resources.yukle;
            this.buttonOpen.Location = new System.Drawing.Point(86, 3);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(21, 21);
            this.buttonOpen.TabIndex = 30;
            this.buttonOpen.UseVisualStyleBackColor = true;
            this.buttonOpen.Click += new System.EventHandler(this.bLoad_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Image = global::SupeResizer.Properties.Resources.kaydet;
            this.buttonSave.Location = new System.Drawing.Point(44, 3);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(21, 21);
            this.buttonSave.TabIndex = 29;
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // lFileCountP
            // 
            this.lFileCountP.AutoSize = true;
            this.lFileCountP.Location = new System.Drawing.Point(11, 388);
            this.lFileCountP.Name = "lFileCountP";
            this.lFileCountP.Size = new System.Drawing.Size(104, 13);
            this.lFileCountP.TabIndex = 64;
            this.lFileCountP.Text = "Seçilen dosya sayısı:";
            // 
            // lFileCount
            // 
            this.lFileCount.AutoSize = true;
            this.lFileCount.Location = new System.Drawing.Point(121, 388);
            this.lFileCount.Name = "lFileCount";
            this.lFileCount.Size = new System.Drawing.Size(13, 13);
            this.lFileCount.TabIndex = 69;
            this.lFileCount.Text = "0";
            // 
            // lWorksToDo
            // 
            this.lWorksToDo.AutoSize = true;
            this.lWorksToDo.BackColor = System.Drawing.SystemColors.Control;
            this.lWorksToDo.Location = new System.Drawing.Point(235, 65);
            this.lWorksToDo.Name = "lWorksToDo";
            this.lWorksToDo.Size = new System.Drawing.Size(92, 13);
            this.lWorksToDo.TabIndex = 70;
            this.lWorksToDo.Text = "Yapılacak İşlemler";
            // 
            // lSaveSettings
            // 
            this.lSaveSettings.AutoSize = true;
            this.lSaveSettings.Location = new System.Drawing.Point(234, 148);
            this.lSaveSettings.Name = "lSaveSettings";
            this.lSaveSettings.Size = new System.Drawing.Size(89, 13);
            this.lSaveSettings.TabIndex = 71;
            this.lSaveSettings.Text = "Kayıt Seçenekleri";
            // 
            // lResizeSettings
            // 
            this.lResizeSettings.AutoSize = true;
            this.lResizeSettings.Location = new System.Drawing.Point(528, 65);
            this.lResizeSettings.Name = "lResizeSettings";
            this.lResizeSettings.Size = new System.Drawing.Size(110, 13);
            this.lResizeSettings.TabIndex = 72;
            this.lResizeSettings.Text = "Boyutlandırma Ayarları";
            // 
            // lColorSettings
            // 
            this.lColorSettings.AutoSize = true;
            this.lColorSettings.Location = new System.Drawing.Point(528, 148);
            this.lColorSettings.Name = "lColorSettings";
            this.lColorSettings.Size = new System.Drawing.Size(138, 13);
            this.lColorSettings.TabIndex = 73;
            this.lColorSettings.Text = "Boşluk Durumu Seçenekleri";
            // 
            // lLogo
            // 
            this.lLogo.Image = global::SupeResizer.Properties.Resources.logo;
            this.lLogo.Location = new System.Drawing.Point(292, 1);
            this.lLogo.Name = "lLogo";
            this.lLogo.Size = new System.Drawing.Size(232, 35);
            this.lLogo.TabIndex = 68;
            // 
            // buttonEnglish
            // 
            this.buttonEnglish.Image = global::SupeResizer.Properties.Resources.en;
            this.buttonEnglish.Location = new System.Drawing.Point(12, 41);
            this.buttonEnglish.Name = "buttonEnglish";
            this.buttonEnglish.Size = new System.Drawing.Size(21, 21);
            this.buttonEnglish.TabIndex = 1;
            this.buttonEnglish.UseVisualStyleBackColor = true;
            this.buttonEnglish.Click += new System.EventHandler(this.bEnglish_Click);
            // 
            // buttonTurkish
            // 
            this.buttonTurkish.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.buttonTurkish.Image = global::SupeResizer.Properties.Resources.tr;
            this.buttonTurkish.Location = new System.Drawing.Point(39, 41);
            this.buttonTurkish.Name = "buttonTurkish";
            this.buttonTurkish.Size = new System.Drawing.Size(21, 21);
            this.buttonTurkish.TabIndex = 2;
            this.buttonTurkish.UseVisualStyleBackColor = true;
            this.buttonTurkish.Click += new System.EventHandler(this.bTurkish_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.buttonReset);
            this.panel6.Controls.Add(this.buttonOpen);
            this.panel6.Controls.Add(this.buttonSave);
            this.panel6.Location = new System.Drawing.Point(693, 39);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(110, 24);
            this.panel6.TabIndex = 67;
            // 
            // buttonOpenFolder
            // 
            this.buttonOpenFolder.Location = new System.Drawing.Point(587, 41);
            this.buttonOpenFolder.Name = "buttonOpenFolder";
            this.buttonOpenFolder.Size = new System.Drawing.Size(88, 23);
            this.buttonOpenFolder.TabIndex = 74;
            this.buttonOpenFolder.Text = "<-- Open Folder";
            this.buttonOpenFolder.UseVisualStyleBackColor = true;
            this.buttonOpenFolder.Click += new System.EventHandler(this.bOpenFolder_Click);
            // 
            // SupeResizer
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonStop;
            this.ClientSize = new System.Drawing.Size(814, 409);
            this.Controls.Add(this.buttonOpenFolder);
            this.Controls.Add(this.buttonTurkish);
            this.Controls.Add(this.buttonEnglish);
            this.Controls.Add(this.lColorSettings);
            this.Controls.Add(this.lResizeSettings);
            this.Controls.Add(this.lSaveSettings);
            this.Controls.Add(this.lWorksToDo);
            this.Controls.Add(this.lFileCount);
            this.Controls.Add(this.lFileCountP);
            this.Controls.Add(this.lLogo);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelResize);
            this.Controls.Add(this.panelColor);
            this.Controls.Add(this.buttonAbout);
            this.Controls.Add(this.lFileChoose);
            this.Controls.Add(this.fileList);
            this.Controls.Add(this.tbFolder);
            this.Controls.Add(this.buttonFolder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SupeResizer";
            this.Text = "SupeResizer";
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.SupeResizer_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.SupeResizer_DragEnter);
            this.panelColor.ResumeLayout(false);
            this.panelColor.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCenterV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDown)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCenterH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRight)).EndInit();
            this.panelResize.ResumeLayout(false);
            this.panelResize.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarQuality)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion

	}
}
