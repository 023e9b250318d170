/*
 * Names the phone book orders: unsorted, or ascending or descending by one of five fields.
 */
namespace IpPbx.Client.Plugin.ComSocket.Model
{
    public enum PhoneBookSorting
    {
        Unsorted,
        NameAsc,
        NameDesc,
        NumberAsc,
        NumberDesc,
        KindAsc,
        KindDesc,
        UserIdAsc,
        UserIdDesc,
        UserStateAsc,
        UserStateDesc
    }
}
