/*
 * Lets a user browse, add, edit and delete places of one category through a grid and a detail
 * form, and keeps up to four pictures per place on disk. The top category combo chooses which rows
 * PlaceSql.select loads into the grid. Entering a grid row copies its cells into the text boxes,
 * the picture boxes and the shared placeId. Add and Save build a Place from the form and write it
 * through PlaceSql under the detail category combo, and loadImage copies picked pictures into a
 * folder named by category and placeId. New or Edit enables Add or Save, and Cancel or a
 * successful write turns them off again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;
using Travel_Object;

namespace PlaceManagement
{
    public class PlaceControl : UserControl
    {
        private System.Windows.Forms.GroupBox groupBox4;
        private DataGridView placeDgv;
        private Label label1;
        private ComboBox placeCategoryCmb1;
        private GroupBox groupBox5;
        private Button deletePlaceBtn;
        private Button newPlaceBtn;
        private Button editPlaceBtn;
        private GroupBox groupBox1;
        private Button saveBtn;
        private PictureBox placeImg4;
        private PictureBox placeImg2;
        private PictureBox placeImg3;
        private PictureBox placeImg1;
        private RichTextBox descriptionTxt;
        private TextBox xTxt;
        private Button resetBtn;
        private Button cancelBtn;
        private Button addBtn;
        private Label label10;
        private Label label9;
        private Label label7;
        private TextBox yTxt;
        private TextBox faxTxt;
        private TextBox phoneNumberTxt;
        private TextBox addressTxt;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private TextBox nameTxt;
        private ComboBox placeCategoryCmb2;
        private Label label11;
        private TextBox viewTxt;
        private Label label12;
        private ComboBox provinceCmb;
        private Label label13;

        private System.ComponentModel.IContainer components = null;
        DBAccess objDB = new DBAccess();
        CountrySql objCountrySql = new CountrySql();
        ProvincesSql objProvincesSql = new ProvincesSql();
        /// <summary>
        /// Every PlaceSql call here passes a category name, taken from one of the two category
        /// combos, next to the place or id.
        /// </summary>
        PlaceSql objPlaceSql = new PlaceSql();
        /// <summary>
        /// Holds the place Delete acts on. After a row is entered it is built from the id alone;
        /// after a successful Add it is the full place just inserted.
        /// </summary>
        private Travel_Object.Place objPlace;
        /// <summary>
        /// Id of the row last entered or of the place just added. Save writes under this id, and
        /// loadImage names the picture folder after it.
        /// </summary>
        private int placeId = 0;
        /// <summary>
        /// Each picture slot is empty when untouched. Otherwise it holds the full path picked in
        /// the file dialog or, after loadImage, the relative link such as Hotels/12/0.png.
        /// </summary>
        private string image1Str = "";
        private string image2Str = "";
        private string image3Str = "";
        private string image4Str = "";

        public PlaceControl()
        {
            // Handlers are wired inside InitializeComponent, so setting SelectedIndex below
            // already runs placeCategoryCmb1_SelectedIndexChanged. That mirrors item 1,
            // Restaurants, into the detail combo and fills the grid.
            InitializeComponent();
            comboBoxLoad();
            placeCategoryCmb1.SelectedIndex = 1;
            placeImg1.SizeMode = PictureBoxSizeMode.StretchImage;
            placeImg2.SizeMode = PictureBoxSizeMode.StretchImage;
            placeImg3.SizeMode = PictureBoxSizeMode.StretchImage;
            placeImg4.SizeMode = PictureBoxSizeMode.StretchImage;
            // Starts in browse mode: only New, Edit and Delete are usable until New or Edit is
            // pressed.
            resetBtn.Enabled = false;
            addBtn.Enabled = false;
            saveBtn.Enabled = false;
            cancelBtn.Enabled = false;
        }

        /// <summary>
        /// Clears every text field and picture slot and shows the default picture in each box, so
        /// an Add that follows has empty slots unless new pictures are picked.
        /// </summary>
        private void resetData()
        {
            nameTxt.Text = "";
            addressTxt.Text = "";
            phoneNumberTxt.Text = "";
            faxTxt.Text = "";
            xTxt.Text = "";
            yTxt.Text = "";
            viewTxt.Text = "";
            descriptionTxt.Text = "";
            image1Str = "";
            image2Str = "";
            image3Str = "";
            image4Str = "";
            placeImg1.Load("place/default.png");
            placeImg2.Load("place/default.png");
            placeImg3.Load("place/default.png");
            placeImg4.Load("place/default.png");
        }

        private void comboBoxLoad()
        {
            // Binding by ProvinceId lets RowEnter choose the province by setting SelectedValue
            // from cell 9. It also lets Add and Save read the id back through Convert.ToInt32.
            provinceCmb.DataSource = objProvincesSql.select(0);
            provinceCmb.DisplayMember = "ProvinceName";
            provinceCmb.ValueMember = "ProvinceId";
        }

        /// <summary>
        /// Copies the entered row into the form by fixed cell positions: 0 id, 1 address, 2 name, 4
        /// description, 5 phone, 6 fax, 7 X, 8 Y, 9 province id, 10 to 13 picture paths and 14 view
        /// level. Cell 3 is not read.
        /// </summary>
        private void placeDgv_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception, such as a cell whose Value is null, is swallowed and leaves the
            // fields filled only up to the failing cell.
            try
            {
                int index = e.RowIndex;
                // Clearing the slots first means a later Save copies only pictures picked after
                // this row was entered.
                image1Str = image2Str = image3Str = image4Str = "";
                placeId = Convert.ToInt32(placeDgv.Rows[index].Cells[0].Value);
                addressTxt.Text = placeDgv.Rows[index].Cells[1].Value.ToString();
                nameTxt.Text = placeDgv.Rows[index].Cells[2].Value.ToString();
                descriptionTxt.Text = placeDgv.Rows[index].Cells[4].Value.ToString();
                phoneNumberTxt.Text = placeDgv.Rows[index].Cells[5].Value.ToString();
                faxTxt.Text = placeDgv.Rows[index].Cells[6].Value.ToString();
                xTxt.Text = placeDgv.Rows[index].Cells[7].Value.ToString();
                yTxt.Text = placeDgv.Rows[index].Cells[8].Value.ToString();
                viewTxt.Text = placeDgv.Rows[index].Cells[14].Value.ToString();
                // The place built here carries only the id, and it is what Delete later receives.
                objPlace = new Travel_Object.Place(placeId);
                provinceCmb.SelectedValue = placeDgv.Rows[index].Cells[9].Value;
                // An empty image cell, or one whose file is missing, falls back to the default
                // picture; a DBNull value turns into an empty string through ToString.
                if (System.IO.File.Exists(placeDgv.Rows[index].Cells[10].Value.ToString()))
                {
                    placeImg1.Load(placeDgv.Rows[index].Cells[10].Value.ToString());
                }
                else
                {
                    placeImg1.Load("place/default.png");
                }
                if (System.IO.File.Exists(placeDgv.Rows[index].Cells[11].Value.ToString()))
                {
                    placeImg2.Load(placeDgv.Rows[index].Cells[11].Value.ToString());
                }
                else
                {
                    placeImg2.Load("place/default.png");
                }
                if (System.IO.File.Exists(placeDgv.Rows[index].Cells[12].Value.ToString()))
                {
                    placeImg3.Load(placeDgv.Rows[index].Cells[12].Value.ToString());
                }
                else
                {
                    placeImg3.Load("place/default.png");
                }
                if (System.IO.File.Exists(placeDgv.Rows[index].Cells[13].Value.ToString()))
                {
                    placeImg4.Load(placeDgv.Rows[index].Cells[13].Value.ToString());
                }
                else
                {
                    placeImg4.Load("place/default.png");
                }
            }
            catch (System.Exception)
            { }
        }

        private void newPlaceBtn_Click(object sender, EventArgs e)
        {
            // Switches to add mode. Edit is turned off, so Save cannot become enabled while an add
            // is in progress.
            resetBtn.Enabled = true;
            editPlaceBtn.Enabled = false;
            addBtn.Enabled = true;
            cancelBtn.Enabled = true;
            resetData();
        }

        private void editPlaceBtn_Click(object sender, EventArgs e)
        {
            // Edit mode keeps the fields of the entered row and only enables Save and Cancel. New
            // stays off until Save succeeds or Cancel is pressed.
            newPlaceBtn.Enabled = false;
            saveBtn.Enabled = true;
            cancelBtn.Enabled = true;
        }

        private void deletePlaceBtn_Click(object sender, EventArgs e)
        {
            var confirm = MessageBox.Show("Do you want to delete this record?", "Confrim delete", MessageBoxButtons.YesNo);
            if (confirm == DialogResult.Yes)
            {
                // Deletes the place of the row last entered, using the category shown in the grid,
                // not the one in the detail combo.
                bool result = objPlaceSql.delete(objPlace, placeCategoryCmb1.SelectedItem.ToString());
                if (result == false)
                {
                    MessageBox.Show("Can not delete this line");
                }
                else
                {
                    // On success the grid is reloaded and the form cleared, because the entered
                    // row is gone.
                    placeDgv.DataSource = objPlaceSql.select(0, placeCategoryCmb1.SelectedItem.ToString());
                    resetData();
                }
            }
        }

        private void resetBtn_Click(object sender, EventArgs e)
        {
            resetData();
        }

        private void addBtn_Click(object sender, EventArgs e)
        {
            // X, Y and view level are checked before anything is stored.
            if (!float.TryParse(xTxt.Text, out float x) || !float.TryParse(yTxt.Text, out float y) || !int.TryParse(viewTxt.Text, out int view))
            {
                MessageBox.Show("X, Y and view level must be numbers!");
                return;
            }
            // The place is first inserted with the picked picture paths as they are, because the
            // folder for the copies can only be named once the id is known.
            objPlace = new Travel_Object.Place(addressTxt.Text, nameTxt.Text, descriptionTxt.Text, phoneNumberTxt.Text, faxTxt.Text, x, y, Convert.ToInt32(provinceCmb.SelectedValue), image1Str, image2Str, image3Str, image4Str, view);
            Boolean result = objPlaceSql.insert(objPlace, placeCategoryCmb2.SelectedItem.ToString());
            if (result == false)
            {
                MessageBox.Show("This place already have in DB!");
            }
            else
            {
                // The pictures go into the folder of the id the insert gave the new place.
                placeId = objPlace.Id;
                loadImage();
                objPlace.Image1 = image1Str;
                objPlace.Image2 = image2Str;
                objPlace.Image3 = image3Str;
                objPlace.Image4 = image4Str;
                // A second write stores the relative links that loadImage produced, under the
                // detail combo's category.
                objPlaceSql.update(objPlace, placeCategoryCmb2.SelectedItem.ToString());
                addBtn.Enabled = false;
                saveBtn.Enabled = false;
                resetBtn.Enabled = false;
                cancelBtn.Enabled = false;
                editPlaceBtn.Enabled = true;
                // The grid is reloaded for the top combo's category, which may differ from the
                // category just written to.
                placeDgv.DataSource = objPlaceSql.select(0, placeCategoryCmb1.SelectedItem.ToString());
            }
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            // X, Y and view level are checked before any picture is copied.
            if (!float.TryParse(xTxt.Text, out float x) || !float.TryParse(yTxt.Text, out float y) || !int.TryParse(viewTxt.Text, out int view))
            {
                MessageBox.Show("X, Y and view level must be numbers!");
                return;
            }
            // Pictures are copied before the Place is built, so the paths passed to update are
            // already the relative links.
            loadImage();
            Travel_Object.Place tempPlace = new Travel_Object.Place(addressTxt.Text, nameTxt.Text, descriptionTxt.Text, phoneNumberTxt.Text, faxTxt.Text, x, y, Convert.ToInt32(provinceCmb.SelectedValue), image1Str, image2Str, image3Str, image4Str, view);
            // The id comes from the row last entered, so Save overwrites that row.
            tempPlace.Id = placeId;
            Boolean result = objPlaceSql.update(tempPlace, placeCategoryCmb2.SelectedItem.ToString());
            if (result == false)
            {
                MessageBox.Show("This place already have in DB!");
            }
            else
            {
                addBtn.Enabled = false;
                saveBtn.Enabled = false;
                resetBtn.Enabled = false;
                cancelBtn.Enabled = false;
                newPlaceBtn.Enabled = true;
                placeDgv.DataSource = objPlaceSql.select(0, placeCategoryCmb1.SelectedItem.ToString());
            }
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            // Restores browse mode without touching the fields, so edited text stays visible until
            // another row is entered or the form is cleared.
            newPlaceBtn.Enabled = true;
            editPlaceBtn.Enabled = true;
            addBtn.Enabled = false;
            saveBtn.Enabled = false;
            resetBtn.Enabled = false;
            cancelBtn.Enabled = false;
        }

        /// <summary>
        /// Keeps the detail combo on the same category, so writes go to the category being viewed,
        /// then reloads the grid. The detail combo can still be changed by hand afterwards.
        /// </summary>
        private void placeCategoryCmb1_SelectedIndexChanged(object sender, EventArgs e)
        {
            placeCategoryCmb2.SelectedItem = placeCategoryCmb1.SelectedItem;
            placeDgv.DataSource = objPlaceSql.select(0, placeCategoryCmb1.SelectedItem.ToString());
        }

        /// <summary>
        /// The four picture handlers differ only in the box and slot they set. The dialog result is
        /// not checked; a dialog closed without a choice leaves FileName empty and the slot
        /// unchanged. The picked file is only shown and remembered here, and copying waits for Add
        /// or Save.
        /// </summary>
        private void placeImg1_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofg = new OpenFileDialog();
            ofg.Filter = "Image files (*.png)|*.png|Image files(*.jpg)|*.jpg";
            ofg.InitialDirectory = Application.StartupPath + "\\place";
            ofg.Title = "Choose image file";
            ofg.ShowDialog();
            if (ofg.FileName != "")
            {
                placeImg1.Load(ofg.FileName);
                image1Str = ofg.FileName;
            }
        }

        private void placeImg2_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofg = new OpenFileDialog();
            ofg.Filter = "Image files (*.png)|*.png|Image files(*.jpg)|*.jpg";
            ofg.InitialDirectory = Application.StartupPath + "\\place";
            ofg.Title = "Choose image file";
            ofg.ShowDialog();
            if (ofg.FileName != "")
            {
                placeImg2.Load(ofg.FileName);
                image2Str = ofg.FileName;
            }
        }

        private void placeImg3_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofg = new OpenFileDialog();
            ofg.Filter = "Image files (*.png)|*.png|Image files(*.jpg)|*.jpg";
            ofg.InitialDirectory = Application.StartupPath + "\\place";
            ofg.Title = "Choose image file";
            ofg.ShowDialog();
            if (ofg.FileName != "")
            {
                placeImg3.Load(ofg.FileName);
                image3Str = ofg.FileName;
            }
        }

        private void placeImg4_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofg = new OpenFileDialog();
            ofg.Filter = "Image files (*.png)|*.png|Image files(*.jpg)|*.jpg";
            ofg.InitialDirectory = Application.StartupPath + "\\place";
            ofg.Title = "Choose image file";
            ofg.ShowDialog();
            if (ofg.FileName != "")
            {
                placeImg4.Load(ofg.FileName);
                image4Str = ofg.FileName;

            }
        }

        private void loadImage()
        {
            // link is the relative form written to the database, while the copies go under the
            // start-up folder. For category Hotels and placeId 12, slot 1 picked as C:\pics\a.jpg
            // is copied to the start-up folder's Hotels/12/0.png, and the slot becomes
            // Hotels/12/0.png.
            string link = placeCategoryCmb2.SelectedItem.ToString() + "/" + placeId;
            // The folder is keyed by placeId: the row last entered in the grid, or the place just
            // inserted.
            if (!System.IO.Directory.Exists(Application.StartupPath + "/" + placeCategoryCmb2.SelectedItem.ToString() + "/" + placeId))
            {
                System.IO.Directory.CreateDirectory(Application.StartupPath + "/" + placeCategoryCmb2.SelectedItem.ToString() + "/" + placeId);
            }
            // File.Exists is false for an empty string, so a slot left untouched stays "" and
            // PlaceSql.update keeps its stored picture; entering a grid row clears the paths. A slot
            // that already holds this place's link (after a refused Save) is not copied onto itself.
            if (System.IO.File.Exists(image1Str) && image1Str != link + "/0.png")
            {
                // Slot n is written as file n−1, from 0.png to 3.png, overwriting any earlier copy
                // for the same slot.
                System.IO.File.Copy(image1Str, Application.StartupPath + "/" + placeCategoryCmb2.SelectedItem.ToString() + "/" + placeId + "/0.png", true);
                image1Str = link + "/0.png";
            }
            if (System.IO.File.Exists(image2Str) && image2Str != link + "/1.png")
            {
                System.IO.File.Copy(image2Str, Application.StartupPath + "/" + placeCategoryCmb2.SelectedItem.ToString() + "/" + placeId + "/1.png", true);
                image2Str = link + "/1.png";
            }
            if (System.IO.File.Exists(image3Str) && image3Str != link + "/2.png")
            {
                System.IO.File.Copy(image3Str, Application.StartupPath + "/" + placeCategoryCmb2.SelectedItem.ToString() + "/" + placeId + "/2.png", true);
                image3Str = link + "/2.png";
            }
            if (System.IO.File.Exists(image4Str) && image4Str != link + "/3.png")
            {
                System.IO.File.Copy(image4Str, Application.StartupPath + "/" + placeCategoryCmb2.SelectedItem.ToString() + "/" + placeId + "/3.png", true);
                image4Str = link + "/3.png";
            }
        }

        /// <summary>
        /// Frees the designer's component container, if one was created, before the base control
        /// disposes its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.placeDgv = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.placeCategoryCmb1 = new System.Windows.Forms.ComboBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.deletePlaceBtn = new System.Windows.Forms.Button();
            this.newPlaceBtn = new System.Windows.Forms.Button();
            this.editPlaceBtn = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.provinceCmb = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.viewTxt = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.saveBtn = new System.Windows.Forms.Button();
            this.placeImg4 = new System.Windows.Forms.PictureBox();
            this.placeImg2 = new System.Windows.Forms.PictureBox();
            this.placeImg3 = new System.Windows.Forms.PictureBox();
            this.placeImg1 = new System.Windows.Forms.PictureBox();
            this.descriptionTxt = new System.Windows.Forms.RichTextBox();
            this.xTxt = new System.Windows.Forms.TextBox();
            this.resetBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.addBtn = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.yTxt = new System.Windows.Forms.TextBox();
            this.faxTxt = new System.Windows.Forms.TextBox();
            this.phoneNumberTxt = new System.Windows.Forms.TextBox();
            this.addressTxt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.nameTxt = new System.Windows.Forms.TextBox();
            this.placeCategoryCmb2 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.placeDgv)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.placeImg4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.placeImg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.placeImg3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.placeImg1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.placeDgv);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.placeCategoryCmb1);
            this.groupBox4.Location = new System.Drawing.Point(14, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(369, 511);
            this.groupBox4.TabIndex = 11;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Place";
            // 
            // placeDgv
            // 
            this.placeDgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.placeDgv.Location = new System.Drawing.Point(16, 63);
            this.placeDgv.Name = "placeDgv";
            this.placeDgv.Size = new System.Drawing.Size(342, 442);
            this.placeDgv.TabIndex = 0;
            this.placeDgv.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.placeDgv_RowEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Category";
            // 
            // placeCategoryCmb1
            // 
            this.placeCategoryCmb1.FormattingEnabled = true;
            this.placeCategoryCmb1.Items.AddRange(new object[] {
            "Hotels",
            "Restaurants",
            "Hospitals",
            "Landscapes",
            "Transportation"});
            this.placeCategoryCmb1.Location = new System.Drawing.Point(78, 22);
            this.placeCategoryCmb1.Name = "placeCategoryCmb1";
            this.placeCategoryCmb1.Size = new System.Drawing.Size(155, 21);
            this.placeCategoryCmb1.TabIndex = 0;
            this.placeCategoryCmb1.SelectedIndexChanged += new System.EventHandler(this.placeCategoryCmb1_SelectedIndexChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.deletePlaceBtn);
            this.groupBox5.Controls.Add(this.newPlaceBtn);
            this.groupBox5.Controls.Add(this.editPlaceBtn);
            this.groupBox5.Location = new System.Drawing.Point(14, 529);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(369, 91);
            this.groupBox5.TabIndex = 12;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Action";
            // 
            // deletePlaceBtn
            // 
            this.deletePlaceBtn.Location = new System.Drawing.Point(251, 34);
            this.deletePlaceBtn.Name = "deletePlaceBtn";
            this.deletePlaceBtn.Size = new System.Drawing.Size(107, 33);
            this.deletePlaceBtn.TabIndex = 2;
            this.deletePlaceBtn.Text = "Delete Place";
            this.deletePlaceBtn.UseVisualStyleBackColor = true;
            this.deletePlaceBtn.Click += new System.EventHandler(this.deletePlaceBtn_Click);
            // 
            // newPlaceBtn
            // 
            this.newPlaceBtn.Location = new System.Drawing.Point(16, 34);
            this.newPlaceBtn.Name = "newPlaceBtn";
            this.newPlaceBtn.Size = new System.Drawing.Size(116, 33);
            this.newPlaceBtn.TabIndex = 0;
            this.newPlaceBtn.Text = "Add new Place";
            this.newPlaceBtn.UseVisualStyleBackColor = true;
            this.newPlaceBtn.Click += new System.EventHandler(this.newPlaceBtn_Click);
            // 
            // editPlaceBtn
            // 
            this.editPlaceBtn.Location = new System.Drawing.Point(138, 34);
            this.editPlaceBtn.Name = "editPlaceBtn";
            this.editPlaceBtn.Size = new System.Drawing.Size(107, 33);
            this.editPlaceBtn.TabIndex = 1;
            this.editPlaceBtn.Text = "Edit Place";
            this.editPlaceBtn.UseVisualStyleBackColor = true;
            this.editPlaceBtn.Click += new System.EventHandler(this.editPlaceBtn_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.provinceCmb);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.viewTxt);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.saveBtn);
            this.groupBox1.Controls.Add(this.placeImg4);
            this.groupBox1.Controls.Add(this.placeImg2);
            this.groupBox1.Controls.Add(this.placeImg3);
            this.groupBox1.Controls.Add(this.placeImg1);
            this.groupBox1.Controls.Add(this.descriptionTxt);
            this.groupBox1.Controls.Add(this.xTxt);
            this.groupBox1.Controls.Add(this.resetBtn);
            this.groupBox1.Controls.Add(this.cancelBtn);
            this.groupBox1.Controls.Add(this.addBtn);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.yTxt);
            this.groupBox1.Controls.Add(this.faxTxt);
            this.groupBox1.Controls.Add(this.phoneNumberTxt);
            this.groupBox1.Controls.Add(this.addressTxt);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.nameTxt);
            this.groupBox1.Controls.Add(this.placeCategoryCmb2);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Location = new System.Drawing.Point(395, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(555, 608);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Detail Information";
            // 
            // provinceCmb
            // 
            this.provinceCmb.FormattingEnabled = true;
            this.provinceCmb.Items.AddRange(new object[] {
            "Viet Nam"});
            this.provinceCmb.Location = new System.Drawing.Point(364, 64);
            this.provinceCmb.Name = "provinceCmb";
            this.provinceCmb.Size = new System.Drawing.Size(160, 21);
            this.provinceCmb.TabIndex = 70;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(309, 73);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 13);
            this.label13.TabIndex = 69;
            this.label13.Text = "Province";
            // 
            // viewTxt
            // 
            this.viewTxt.Location = new System.Drawing.Point(364, 145);
            this.viewTxt.Name = "viewTxt";
            this.viewTxt.Size = new System.Drawing.Size(160, 20);
            this.viewTxt.TabIndex = 68;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(309, 152);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 13);
            this.label12.TabIndex = 67;
            this.label12.Text = "View level";
            // 
            // saveBtn
            // 
            this.saveBtn.Location = new System.Drawing.Point(275, 497);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(75, 23);
            this.saveBtn.TabIndex = 66;
            this.saveBtn.Text = "Save";
            this.saveBtn.UseVisualStyleBackColor = true;
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // placeImg4
            // 
            this.placeImg4.Location = new System.Drawing.Point(424, 314);
            this.placeImg4.Name = "placeImg4";
            this.placeImg4.Size = new System.Drawing.Size(100, 100);
            this.placeImg4.TabIndex = 65;
            this.placeImg4.TabStop = false;
            this.placeImg4.Click += new System.EventHandler(this.placeImg4_Click);
            // 
            // placeImg2
            // 
            this.placeImg2.Location = new System.Drawing.Point(424, 208);
            this.placeImg2.Name = "placeImg2";
            this.placeImg2.Size = new System.Drawing.Size(100, 100);
            this.placeImg2.TabIndex = 62;
            this.placeImg2.TabStop = false;
            this.placeImg2.Click += new System.EventHandler(this.placeImg2_Click);
            // 
            // placeImg3
            // 
            this.placeImg3.Location = new System.Drawing.Point(306, 314);
            this.placeImg3.Name = "placeImg3";
            this.placeImg3.Size = new System.Drawing.Size(100, 100);
            this.placeImg3.TabIndex = 61;
            this.placeImg3.TabStop = false;
            this.placeImg3.Click += new System.EventHandler(this.placeImg3_Click);
            // 
            // placeImg1
            // 
            this.placeImg1.Location = new System.Drawing.Point(306, 208);
            this.placeImg1.Name = "placeImg1";
            this.placeImg1.Size = new System.Drawing.Size(100, 100);
            this.placeImg1.TabIndex = 58;
            this.placeImg1.TabStop = false;
            this.placeImg1.Click += new System.EventHandler(this.placeImg1_Click);
            // 
            // descriptionTxt
            // 
            this.descriptionTxt.Location = new System.Drawing.Point(89, 183);
            this.descriptionTxt.Name = "descriptionTxt";
            this.descriptionTxt.Size = new System.Drawing.Size(198, 256);
            this.descriptionTxt.TabIndex = 57;
            this.descriptionTxt.Text = "";
            // 
            // xTxt
            // 
            this.xTxt.Location = new System.Drawing.Point(364, 90);
            this.xTxt.Name = "xTxt";
            this.xTxt.Size = new System.Drawing.Size(160, 20);
            this.xTxt.TabIndex = 55;
            // 
            // resetBtn
            // 
            this.resetBtn.Location = new System.Drawing.Point(112, 497);
            this.resetBtn.Name = "resetBtn";
            this.resetBtn.Size = new System.Drawing.Size(75, 23);
            this.resetBtn.TabIndex = 54;
            this.resetBtn.Text = "Reset";
            this.resetBtn.UseVisualStyleBackColor = true;
            this.resetBtn.Click += new System.EventHandler(this.resetBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Location = new System.Drawing.Point(367, 497);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 53;
            this.cancelBtn.Text = "Cancel";
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // addBtn
            // 
            this.addBtn.Location = new System.Drawing.Point(193, 497);
            this.addBtn.Name = "addBtn";
            this.addBtn.Size = new System.Drawing.Size(75, 23);
            this.addBtn.TabIndex = 52;
            this.addBtn.Text = "Add";
            this.addBtn.UseVisualStyleBackColor = true;
            this.addBtn.Click += new System.EventHandler(this.addBtn_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(309, 97);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(14, 13);
            this.label10.TabIndex = 51;
            this.label10.Text = "X";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(309, 123);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 13);
            this.label9.TabIndex = 50;
            this.label9.Text = "Y";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(309, 186);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 13);
            this.label7.TabIndex = 48;
            this.label7.Text = "Images";
            // 
            // yTxt
            // 
            this.yTxt.Location = new System.Drawing.Point(364, 116);
            this.yTxt.Name = "yTxt";
            this.yTxt.Size = new System.Drawing.Size(160, 20);
            this.yTxt.TabIndex = 47;
            // 
            // faxTxt
            // 
            this.faxTxt.Location = new System.Drawing.Point(89, 146);
            this.faxTxt.Name = "faxTxt";
            this.faxTxt.Size = new System.Drawing.Size(198, 20);
            this.faxTxt.TabIndex = 46;
            // 
            // phoneNumberTxt
            // 
            this.phoneNumberTxt.Location = new System.Drawing.Point(89, 117);
            this.phoneNumberTxt.Name = "phoneNumberTxt";
            this.phoneNumberTxt.Size = new System.Drawing.Size(198, 20);
            this.phoneNumberTxt.TabIndex = 45;
            // 
            // addressTxt
            // 
            this.addressTxt.Location = new System.Drawing.Point(89, 91);
            this.addressTxt.Name = "addressTxt";
            this.addressTxt.Size = new System.Drawing.Size(198, 20);
            this.addressTxt.TabIndex = 44;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 153);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 13);
            this.label6.TabIndex = 43;
            this.label6.Text = "Fax";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 124);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 13);
            this.label5.TabIndex = 42;
            this.label5.Text = "Phone Number";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 186);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 41;
            this.label4.Text = "Description";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 40;
            this.label3.Text = "Address";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 39;
            this.label2.Text = "Name";
            // 
            // nameTxt
            // 
            this.nameTxt.Location = new System.Drawing.Point(89, 65);
            this.nameTxt.Name = "nameTxt";
            this.nameTxt.Size = new System.Drawing.Size(198, 20);
            this.nameTxt.TabIndex = 38;
            // 
            // placeCategoryCmb2
            // 
            this.placeCategoryCmb2.FormattingEnabled = true;
            this.placeCategoryCmb2.Items.AddRange(new object[] {
            "Hotels",
            "Restaurants",
            "Hospitals",
            "Landscapes",
            "Transportation"});
            this.placeCategoryCmb2.Location = new System.Drawing.Point(89, 26);
            this.placeCategoryCmb2.Name = "placeCategoryCmb2";
            this.placeCategoryCmb2.Size = new System.Drawing.Size(198, 21);
            this.placeCategoryCmb2.TabIndex = 37;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(16, 34);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 13);
            this.label11.TabIndex = 36;
            this.label11.Text = "Category";
            // 
            // PlaceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Name = "PlaceControl";
            this.Size = new System.Drawing.Size(962, 632);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.placeDgv)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.placeImg4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.placeImg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.placeImg3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.placeImg1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
