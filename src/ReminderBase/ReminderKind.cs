namespace ReminderBase
{
    /// <summary>
    /// 目标值提醒的状态
    /// </summary>
    public enum ReminderKind
    {
        None,
        Positive
    }
}
