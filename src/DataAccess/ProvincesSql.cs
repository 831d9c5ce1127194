/*
 * Lists provinces; the quoted aliases keep ProvinceId and ProvinceName in that exact case, as
 * PostgreSQL returns unquoted column names in lower case.
 */
using System.Data;
using Npgsql;

namespace DataAccess
{
    public class ProvincesSql
    {
        DBAccess objDB = new DBAccess();

        // 0 selects every province.
        public DataTable select(int provinceId)
        {
            return objDB.select("SELECT ProvinceId AS \"ProvinceId\", ProvinceName AS \"ProvinceName\" FROM Province WHERE @id = 0 OR ProvinceId = @id ORDER BY ProvinceId",
                new NpgsqlParameter("id", provinceId));
        }
    }
}
