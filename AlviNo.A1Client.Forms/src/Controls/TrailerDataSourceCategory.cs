/*
 * Trailer data source categories; All, with value 0, is the only member.
 */
namespace AlviNo.A1Client.Forms.Controls
{
    public enum TrailerDataSourceCategory
    {
        All = 0,
    }
}
