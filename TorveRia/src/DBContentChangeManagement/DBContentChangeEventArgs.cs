using TorveRia.Proxies.ComplexDataTypes;

namespace TorveRia.DBContentChangeManagement
{
    /// <summary>
    /// Parameterized delegate method to invoke.
    /// </summary>
    /// <param name="TableName"></param>
    /// <param name="EntryId"></param>
    /// <param name="changeAt"></param>
    /// <param name="SubscriberNum">Extension Num</param>
    /// <param name="SubscriberText">Extension Text</param>
    public delegate void DBChangeMessageEvaluator(
        string TableName,
        int EntryId,
        bool Deleted,
        SDateTime changeAt,
        int SubscriberNum,
        string SubscriberText);

    /// <summary>
    /// Standard sender/args shape, so any method taking an object and a DBChangeEventArgs can
    /// subscribe.
    /// </summary>
    public delegate void EntryChanged(object sender, DBChangeEventArgs args);
}
