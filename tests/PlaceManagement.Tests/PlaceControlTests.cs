/*
 * Exercises PlaceControl end to end through its buttons, combo boxes and grid, then checks both
 * the screen and what the Place table and picture folders hold. Each test starts with an empty
 * Place table and a new window. The constructor points the current directory at the program
 * folder, so relative picture paths resolve there, and Dispose removes the folders they create.
 * Message boxes are answered by a timer inside click; the file dialog is bypassed by writing the
 * picked path into a private field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataAccess;
using Xunit;

namespace PlaceManagement.Tests
{
    // Drives PlaceControl in a shown window, as Program opens it, against the tests' database.
    public class PlaceControlTests : IDisposable
    {
        Form form = new Form();
        PlaceControl control;
        List<string> messages = new List<string>();

        public PlaceControlTests()
        {
            // The program runs from its exe's folder, where it copies pictures; under the test host
            // that folder is Application.StartupPath.
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "place"));
            // Empty picture slots show place/default.png, which the selection test expects;
            // overwrite is on so every test can repeat this step.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "place/default.png"), Path.Combine(Application.StartupPath, "place/default.png"), true);
            Environment.CurrentDirectory = Application.StartupPath;
            // Clears places left by earlier tests, so names, counts and row order start from
            // nothing; provinces are left in place.
            new DBAccess().execute("DELETE FROM Place");
            control = new PlaceControl();
            form.ClientSize = control.Size;
            form.Controls.Add(control);
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            // These names are relative and resolve against the directory set in the constructor;
            // the category folders hold the pictures copied for added places.
            foreach (string folder in new[] { "place", "Hotels", "Restaurants" })
            {
                if (Directory.Exists(folder))
                {
                    Directory.Delete(folder, true);
                }
            }
        }

        T find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        // Clicks the button; each message box it shows is answered and its text kept in messages.
        void click(string name, DialogResult answer = DialogResult.OK)
        {
            // A Windows Forms timer ticks on the UI thread, and a message box's modal loop keeps
            // pumping messages, so ticks still run while PerformClick waits for the box.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        // Setting DialogResult closes the modal box and hands that answer, such as
                        // Yes or No for a delete, back to the control.
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                find<Button>(name).PerformClick();
            }
        }

        // A picture of one colour, in a file of its own.
        static string picture(Color color)
        {
            // GetTempFileName creates an empty file with a unique name and the PNG then overwrites
            // it, so each call gives a separate file whose bytes can be compared.
            string path = Path.GetTempFileName();
            using (Bitmap bitmap = new Bitmap(4, 4))
            {
                Graphics.FromImage(bitmap).Clear(color);
                bitmap.Save(path, ImageFormat.Png);
            }
            return path;
        }

        // What choosing a file for picture slot 1 leaves behind.
        void pick(string path)
        {
            // Sets the private image1Str field by reflection.
            typeof(PlaceControl).GetField("image1Str", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(control, path);
        }

        void add(string category, string name, string picturePath = null)
        {
            // Fills every field with values the control accepts; the province is chosen by value,
            // not by its text.
            click("newPlaceBtn");
            find<ComboBox>("placeCategoryCmb2").SelectedItem = category;
            find<TextBox>("nameTxt").Text = name;
            find<TextBox>("addressTxt").Text = name + " street";
            find<TextBox>("phoneNumberTxt").Text = "0123";
            find<TextBox>("faxTxt").Text = "0456";
            find<TextBox>("xTxt").Text = "1.5";
            find<TextBox>("yTxt").Text = "2.5";
            find<TextBox>("viewTxt").Text = "3";
            find<RichTextBox>("descriptionTxt").Text = "By the sea";
            find<ComboBox>("provinceCmb").SelectedValue = 3;
            if (picturePath != null)
            {
                pick(picturePath);
            }
            click("addBtn");
        }

        void list(string category)
        {
            find<ComboBox>("placeCategoryCmb1").SelectedItem = category;
        }

        void select(string name)
        {
            DataGridView grid = find<DataGridView>("placeDgv");
            // First throws if no row holds the name in column 2; moving CurrentCell changes the
            // selection as a user click would, which is what refills the fields.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => name.Equals(r.Cells[2].Value)).Cells[1];
        }

        List<object> names()
        {
            return find<DataGridView>("placeDgv").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[2].Value).ToList();
        }

        DataRow row(string category, string name)
        {
            // Reads the database rather than the grid; [0] throws if the category has no place
            // with that name.
            return new PlaceSql().select(0, category).Select("name = '" + name + "'")[0];
        }

        static byte[] bytes(DataRow place)
        {
            // The stored path is relative, so it is joined to the program folder before reading.
            return File.ReadAllBytes(Path.Combine(Application.StartupPath, (string)place["image1"]));
        }

        [Fact]
        public void ListsTheProvincesAndThePlacesOfTheListedCategoryOnly()
        {
            ComboBox provinces = find<ComboBox>("provinceCmb");
            Assert.Equal(5, provinces.Items.Count);
            Assert.Equal("Ha Noi", provinces.GetItemText(provinces.Items[0]));

            add("Hotels", "Sea Hotel");
            add("Restaurants", "Pho 24");
            // Both places share one table, yet each listing shows only its own category.
            list("Hotels");
            Assert.Equal(new object[] { "Sea Hotel" }, names());
            list("Restaurants");
            Assert.Equal(new object[] { "Pho 24" }, names());
        }

        [Fact]
        public void SelectingARowFillsEveryFieldTheProvinceAndThePictures()
        {
            list("Hotels");
            add("Hotels", "Sea Hotel", picture(Color.Red));
            add("Hotels", "Hill Hotel");
            select("Hill Hotel");
            select("Sea Hotel");

            Assert.Equal("Sea Hotel street", find<TextBox>("addressTxt").Text);
            Assert.Equal("Sea Hotel", find<TextBox>("nameTxt").Text);
            Assert.Equal("By the sea", find<RichTextBox>("descriptionTxt").Text);
            Assert.Equal("0123", find<TextBox>("phoneNumberTxt").Text);
            Assert.Equal("0456", find<TextBox>("faxTxt").Text);
            Assert.Equal(1.5f, float.Parse(find<TextBox>("xTxt").Text));
            Assert.Equal(2.5f, float.Parse(find<TextBox>("yTxt").Text));
            Assert.Equal("3", find<TextBox>("viewTxt").Text);
            Assert.Equal(3, find<ComboBox>("provinceCmb").SelectedValue);
            // The picture is copied under the category folder and the new place's id, as file
            // 0.png.
            Assert.Equal("Hotels/" + row("Hotels", "Sea Hotel")["placeid"] + "/0.png", find<PictureBox>("placeImg1").ImageLocation);
            Assert.NotNull(find<PictureBox>("placeImg1").Image);
            Assert.Equal("place/default.png", find<PictureBox>("placeImg2").ImageLocation);
        }

        [Fact]
        public void AddingANameAlreadyInTheCategorySaysSoButAnotherCategoryTakesIt()
        {
            add("Hotels", "Sea Hotel");
            // The second insert hits the (Category, Name) conflict, so insert returns false and
            // the control shows this message.
            add("Hotels", "Sea Hotel");
            Assert.Contains("This place already have in DB!", messages);
            click("newPlaceBtn");
            find<TextBox>("nameTxt").Text = "Hill Hotel";
            // Only the name is filled after newPlaceBtn, so the numeric fields are refused and
            // nothing reaches the table.
            click("addBtn");
            Assert.Contains("X, Y and view level must be numbers!", messages);
            Assert.Single(new PlaceSql().select(0, "Hotels").Rows.Cast<DataRow>());

            messages.Clear();
            // Names are unique per category only, so the same name under Restaurants is accepted.
            add("Restaurants", "Sea Hotel");
            Assert.DoesNotContain("This place already have in DB!", messages);
            Assert.Single(new PlaceSql().select(0, "Restaurants").Rows.Cast<DataRow>());
        }

        [Fact]
        public void SaveAfterEditChangesTheRowKeepsItsPicturesAndRefusesATakenNameOrAnEmptyX()
        {
            list("Hotels");
            string red = picture(Color.Red), green = picture(Color.Green);
            add("Hotels", "Sea Hotel", red);
            add("Hotels", "Hill Hotel");
            string link = (string)row("Hotels", "Sea Hotel")["image1"];
            select("Sea Hotel");
            click("editPlaceBtn");
            find<TextBox>("phoneNumberTxt").Text = "999";
            // Saving twice with no picture picked must keep image1 unchanged, and a place must not
            // clash with its own name.
            click("saveBtn");
            click("editPlaceBtn");
            click("saveBtn");
            Assert.Equal("999", row("Hotels", "Sea Hotel")["phonenumber"]);
            Assert.Equal(link, row("Hotels", "Sea Hotel")["image1"]);
            Assert.DoesNotContain("This place already have in DB!", messages);

            select("Hill Hotel");
            click("editPlaceBtn");
            find<TextBox>("nameTxt").Text = "Sea Hotel";
            pick(green);
            // Renaming to a taken name raises a unique violation that update turns into false; the
            // grid keeps both rows in PlaceId order.
            click("saveBtn");
            Assert.Contains("This place already have in DB!", messages);
            Assert.Equal(new object[] { "Sea Hotel", "Hill Hotel" }, names());
            find<TextBox>("nameTxt").Text = "Hill Hotel";
            // With the name restored, this save still applies the picture picked before the clash.
            click("saveBtn");
            Assert.Equal(File.ReadAllBytes(green), bytes(row("Hotels", "Hill Hotel")));

            select("Sea Hotel");
            click("editPlaceBtn");
            pick(green);
            find<TextBox>("xTxt").Text = "";
            // The empty X is refused, and Sea Hotel's file must still hold red afterwards.
            click("saveBtn");
            Assert.Contains("X, Y and view level must be numbers!", messages);
            Assert.Equal(File.ReadAllBytes(red), bytes(row("Hotels", "Sea Hotel")));
        }

        [Fact]
        public void DeleteRemovesThePlaceOfTheListedCategoryOnlyThenSaysNothingIsLeft()
        {
            list("Hotels");
            add("Hotels", "Sea Hotel");
            select("Sea Hotel");
            click("deletePlaceBtn", DialogResult.No);
            Assert.Equal(new object[] { "Sea Hotel" }, names());

            list("Restaurants");
            // With Restaurants listed, the Hotels place is not deleted and the failure message
            // appears.
            click("deletePlaceBtn", DialogResult.Yes);
            Assert.Contains("Can not delete this line", messages);
            list("Hotels");
            Assert.Equal(new object[] { "Sea Hotel" }, names());

            messages.Clear();
            select("Sea Hotel");
            click("deletePlaceBtn", DialogResult.Yes);
            Assert.Empty(names());
            Assert.DoesNotContain("Can not delete this line", messages);
            click("deletePlaceBtn", DialogResult.Yes);
            Assert.Contains("Can not delete this line", messages);
        }

        [Fact]
        public void ANewPlacesPicturesGoIntoItsOwnFolder()
        {
            list("Hotels");
            string red = picture(Color.Red), blue = picture(Color.Blue);
            add("Hotels", "Sea Hotel", red);
            // Sea Hotel is selected first, so the next copy must follow the new place's id and not
            // the selected row's.
            select("Sea Hotel");
            add("Hotels", "Hill Hotel", blue);

            DataRow hill = row("Hotels", "Hill Hotel");
            Assert.Equal("Hotels/" + hill["placeid"] + "/0.png", hill["image1"]);
            Assert.Equal(File.ReadAllBytes(blue), bytes(hill));
            Assert.Equal(File.ReadAllBytes(red), bytes(row("Hotels", "Sea Hotel")));
        }

        [Fact]
        public void APickedPictureIsCopiedOnceAndForItsOwnPlaceOnly()
        {
            list("Hotels");
            string blue = picture(Color.Blue), green = picture(Color.Green);
            add("Hotels", "Sea Hotel", picture(Color.Red));
            add("Hotels", "Hill Hotel", blue);
            select("Sea Hotel");
            click("editPlaceBtn");
            pick(green);
            click("saveBtn");
            click("editPlaceBtn");
            // A second save with no new pick must leave the green picture in place.
            click("saveBtn");
            Assert.Equal(File.ReadAllBytes(green), bytes(row("Hotels", "Sea Hotel")));
            select("Hill Hotel");
            click("editPlaceBtn");
            // Saving Hill Hotel after Sea Hotel's pick must not carry green over to it.
            click("saveBtn");

            Assert.Equal(File.ReadAllBytes(blue), bytes(row("Hotels", "Hill Hotel")));
        }
    }
}
