/*
 * Lists business partner data sources; Customer implicitly takes value 2.
 */
namespace AlviNo.A1Client.Forms.Controls
{
    public enum BusinessPartnerDataSourceCategory
    {
        All = 0,
        Company = 1,
        Customer
    }
}
