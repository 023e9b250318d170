// Stand-in of the DATEV telephony type library (outside code that can't be had): the interfaces
// and enums that the DATEV plug-in uses, with only the members it calls, one name per value.
using System;
using System.Runtime.InteropServices;

/// <summary>The direction of a call.</summary>
public enum ENUM_DIRECTION
{
    eCallUnknown = 0,
    eCallIncoming = 1,
    eCallOutgoing = 2,
    eCallReject = 3,
    eCallWait = 4
}

/// <summary>The state of a call.</summary>
public enum ENUM_CALLSTATE
{
    eCSUnknown = 0,
    eCSOffered = 1,
    eCSConnected = 2,
    eCSAbsence = 3,
    eCSFinished = 4
}

/// <summary>The data of a call as DATEV and the telephony adapter exchange it.</summary>
[ComVisible(true)]
public interface IDatevCtiData
{
    string AdressatenId { get; set; }

    string Adressatenname { get; set; }

    DateTime Begin { get; set; }

    string CallID { get; set; }

    ENUM_CALLSTATE CallState { get; set; }

    string CalledNumber { get; set; }

    string DataSource { get; set; }

    ENUM_DIRECTION Direction { get; set; }

    DateTime End { get; set; }

    string Note { get; set; }

    string SyncID { get; set; }
}

/// <summary>What DATEV's telephony module is told by the telephony adapter.</summary>
[ComVisible(true)]
public interface IDatevCtiNotification
{
    void NewCall(IDatevCtiData callData);

    void CallStateChanged(IDatevCtiData callData);

    void CallAdressatChanged(IDatevCtiData callData);

    void NewJournal(IDatevCtiData callData);
}

/// <summary>What DATEV asks of the telephony adapter.</summary>
[ComVisible(true)]
public interface IDatevCtiControl
{
    void Dial(object pCallData);

    void Drop(object pCallData);

    void GetCallData(object pCallData);
}

/// <summary>The call history part of the telephony adapter; DATEV calls none of it here.</summary>
[ComVisible(true)]
public interface IDatevCtiHistory
{
}
