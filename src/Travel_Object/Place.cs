/*
 * Carries one place's fields between the screen and PlaceSql, which sends them as parameters and
 * fills in Id after an insert. The id-only constructor leaves every other field at its default.
 * The full constructor leaves Id at 0 until that insert sets it.
 */
namespace Travel_Object
{
    public class Place
    {
        public int Id { get; set; }
        public string Address { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string PhoneNumber { get; set; }
        public string Fax { get; set; }
        public float X { get; set; }
        public float Y { get; set; }
        public int ProvinceId { get; set; }
        /// <summary>
        /// Picture paths are stored relative to the program's folder, in the form Hotels/5/0.png.
        /// </summary>
        public string Image1 { get; set; }
        public string Image2 { get; set; }
        public string Image3 { get; set; }
        public string Image4 { get; set; }
        public int ViewLevel { get; set; }

        public Place(int id)
        {
            Id = id;
        }

        public Place(string address, string name, string description, string phoneNumber, string fax, float x, float y, int provinceId, string image1, string image2, string image3, string image4, int viewLevel)
        {
            Address = address;
            Name = name;
            Description = description;
            PhoneNumber = phoneNumber;
            Fax = fax;
            X = x;
            Y = y;
            ProvinceId = provinceId;
            Image1 = image1;
            Image2 = image2;
            Image3 = image3;
            Image4 = image4;
            ViewLevel = viewLevel;
        }
    }
}
