namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// Members take implicit values 0, 1 and 2 in declaration order, so inserting or reordering
    /// members changes the number behind every later one.
    /// </summary>
    public enum Usage
    {
        Query,
        Insert,
        Update
    }
    /// <summary>
    /// 计算订单标志枚举
    /// 确认订单/不确认订单
    /// </summary>
    public enum CalculateOrderEnum
    {
        /// <summary>
        /// Confirmed is 0, the default of the type, so an unset field of this type reads as
        /// Confirmed, not NotConfirmed.
        /// </summary>
        Confirmed,
        NotConfirmed,
        /// <summary>
        /// The name the route summary uses: the quantities as ordered, as Confirmed.
        /// </summary>
        Order = Confirmed
    }

    /// <summary>
    /// measure　问题类型
    /// </summary>
    public enum MeasureAnswerType
    {
        /// <summary>
        /// Values run 0 to 3 in declaration order. A new kind of answer belongs at the end so the
        /// existing numbers stay put.
        /// </summary>
        SingleSelection,
        MulitSelection,
        Text,
        Numeric,
        /// <summary>
        /// Names MeasureManager uses for the same stored values.
        /// </summary>
        RADIO = SingleSelection,
        CHECK = MulitSelection,
        TEXT = Text,
        NUMBER = Numeric,
    }

    /// <summary>
    /// 线上/线下切换广告牌标志
    /// </summary>
    public enum DashboardShowModeEnum
    {
        /// <summary>
        /// 离线
        /// </summary>
        Offline,
        /// <summary>
        /// 在线
        /// </summary>
        Online,
        /// <summary>
        /// 第一次离线
        /// </summary>
        FirstOffline,
        /// <summary>
        /// 第一次在线
        /// </summary>
        FirstOnline
    }

    /// <summary>
    /// Objective 是数据/图表
    /// </summary>
    public enum ObjectiveShowModeEnum
    {
        /// <summary>
        /// 数据
        /// </summary>
        Data,
        /// <summary>
        /// 图表
        /// </summary>
        Chart,

        /// <summary>
        /// 第一次：数据
        /// </summary>
        FirstData,
        /// <summary>
        /// 第一次：图表
        /// </summary>
        FirstChart
    }

    /// <summary>
    /// 天气温度转换标志
    /// </summary>
    public enum WeatherShowModeEnum
    {
        /// <summary>
        /// K
        /// </summary>
        K,
        /// <summary>
        /// F
        /// </summary>
        F,
        /// <summary>
        /// C
        /// </summary>
        C
    }

    /// <summary>
    /// 红色预警系统
    /// </summary>
    public enum RedShowModeEnum
    {
        /// <summary>
        /// RG系统
        /// </summary>
        RG_System = 0,
        /// <summary>
        /// SFA系统
        /// </summary>
        SFA_System = 1,
    }
}
