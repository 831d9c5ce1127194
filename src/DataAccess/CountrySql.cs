namespace DataAccess
{
    // PlaceControl creates one and calls nothing on it.
    public class CountrySql
    {
    }
}
