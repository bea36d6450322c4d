/*
 * Pairs a MsgType tag, progress or ICL completion, with a payload of any object type.
 */
namespace Excel2ICL.Models;

public enum MsgType
{
    Progress = 0,
    IclDone = 1
}


public class MyMessage 
{
    public MsgType MsgType;
    public object Msg;

    public MyMessage(MsgType msgType, object msg)
    {
        this.MsgType = msgType;
        this.Msg = msg;
    }
}
