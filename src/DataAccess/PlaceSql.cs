/*
 * Reads and writes rows of the Place table one category at a time, sending every value as a named
 * parameter through DBAccess. Insert and update share one parameter set. Both report a name
 * already taken in the same category as false rather than an exception, so a caller can choose its
 * message from the returned flag.
 */
using System.Data;
using Npgsql;
using Travel_Object;

namespace DataAccess
{
    public class PlaceSql
    {
        DBAccess objDB = new DBAccess();

        /// <summary>
        /// Place has no category field, so the caller supplies it here alongside the place's own
        /// values.
        /// </summary>
        private NpgsqlParameter[] parameters(Place place, string category)
        {
            return new NpgsqlParameter[] {
                new NpgsqlParameter("id", place.Id), new NpgsqlParameter("address", place.Address),
                new NpgsqlParameter("name", place.Name), new NpgsqlParameter("category", category),
                new NpgsqlParameter("description", place.Description), new NpgsqlParameter("phoneNumber", place.PhoneNumber),
                new NpgsqlParameter("fax", place.Fax), new NpgsqlParameter("x", place.X), new NpgsqlParameter("y", place.Y),
                new NpgsqlParameter("provinceId", place.ProvinceId), new NpgsqlParameter("image1", place.Image1),
                new NpgsqlParameter("image2", place.Image2), new NpgsqlParameter("image3", place.Image3),
                new NpgsqlParameter("image4", place.Image4), new NpgsqlParameter("viewLevel", place.ViewLevel) };
        }

        // 0 selects every place of the category; the columns keep the order PlaceControl reads them in.
        public DataTable select(int placeId, string category)
        {
            // With placeId 7 and category Hotels, the row comes back only if place 7 is a hotel;
            // with 0, the test @id = 0 is true for every row.
            return objDB.select("SELECT * FROM Place WHERE Category = @category AND (@id = 0 OR PlaceId = @id) ORDER BY PlaceId",
                new NpgsqlParameter("category", category), new NpgsqlParameter("id", placeId));
        }

        // False when the category already has a place of that name; else the new id is set on the place.
        public bool insert(Place place, string category)
        {
            // ON CONFLICT (Category, Name) needs a unique constraint on that pair. On a clash no
            // row is inserted, RETURNING yields nothing and scalar returns null.
            object id = objDB.scalar("INSERT INTO Place (Address, Name, Category, Description, PhoneNumber, Fax, X, Y, ProvinceId, Image1, Image2, Image3, Image4, ViewLevel) "
                + "VALUES (@address, @name, @category, @description, @phoneNumber, @fax, @x, @y, @provinceId, @image1, @image2, @image3, @image4, @viewLevel) "
                + "ON CONFLICT (Category, Name) DO NOTHING RETURNING PlaceId", parameters(place, category));
            if (id == null)
            {
                return false;
            }
            place.Id = (int)id;
            return true;
        }

        // A picture passed as "" keeps the stored one.
        public bool update(Place place, string category)
        {
            try
            {
                // NULLIF turns an empty string into NULL and COALESCE then falls back to the
                // current column, so passing Image1 = '' leaves Image1 as stored. A PlaceId that
                // matches no row changes zero rows and also gives false.
                return objDB.execute("UPDATE Place SET Address = @address, Name = @name, Category = @category, Description = @description, "
                    + "PhoneNumber = @phoneNumber, Fax = @fax, X = @x, Y = @y, ProvinceId = @provinceId, "
                    + "Image1 = COALESCE(NULLIF(@image1, ''), Image1), Image2 = COALESCE(NULLIF(@image2, ''), Image2), "
                    + "Image3 = COALESCE(NULLIF(@image3, ''), Image3), Image4 = COALESCE(NULLIF(@image4, ''), Image4), "
                    + "ViewLevel = @viewLevel WHERE PlaceId = @id", parameters(place, category)) > 0;
            }
            catch (PostgresException ex) when (ex.SqlState == PostgresErrorCodes.UniqueViolation)
            {
                return false;
            }
        }

        public bool delete(Place place, string category)
        {
            // Matching on category as well means an id listed under another category deletes
            // nothing and returns false.
            return place != null && objDB.execute("DELETE FROM Place WHERE PlaceId = @id AND Category = @category",
                new NpgsqlParameter("id", place.Id), new NpgsqlParameter("category", category)) > 0;
        }
    }
}
