namespace ReminderBase
{
    /// <summary>
    /// 一个定时提醒: perwhat 为每天、每周或每月, freq 为其星期或日期。
    /// </summary>
    public class ClockInfo
    {
        public bool enabled;
        public string perwhat;
        public string freq;
        public int hour;
        public int minute;
        public string remark;
        public bool done;
    }
}
