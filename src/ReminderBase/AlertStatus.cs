/*
 * Five price states, with Normal first, so it is value 0 and the default of an unset field.
 */
namespace ReminderBase
{
    /// <summary>
    /// 价格相对上下限的状态
    /// </summary>
    public enum AlertStatus
    {
        Normal,
        AboveUpperRange,
        AtUpperLimit,
        AtLowerLimit,
        BelowLowerRange
    }
}
