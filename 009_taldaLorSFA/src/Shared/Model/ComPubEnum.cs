using System;

namespace taldaLor.SFA.Shared.Model
{
    /// <summary>
    /// 登入返回标志
    /// </summary>
    public enum LoginResultStatus
    {
        /// <summary>
        /// Nothing is 0 and so is the default of any unset status. Code that checks for a real
        /// login result has to treat it as "no result yet".
        /// </summary>
        Nothing,
        /// <summary>
        /// 在线正式使用成功
        /// </summary>
        OnLineOk,
        /// <summary>
        /// 在线正式使用不成功
        /// </summary>
        OnLineError,
        /// <summary>
        /// 离线使用成功
        /// </summary>
        OffLineOk,
        /// <summary>
        /// 离线使用不成功
        /// </summary>
        OffLineError,
        /// <summary>
        /// 错误信息
        /// </summary>
        ErrorUserMsg,
        /// <summary>
        /// The two VerifyError members follow ErrorUserMsg and take values 6 and 7. Every member
        /// after them depends on their position.
        /// </summary>
        VerifyErrorNullUserCode,
        VerifyErrorNullPassword,
        /// <summary>
        /// 在线使用的次数到达上限值
        /// </summary>
        OnLineErrorLimit,
        /// <summary>
        /// 本地年月日与服务器不一致
        /// </summary>
        LocalServeTimeDifference,
        /// <summary>
        /// 需要更新初始密码
        /// </summary>
        UpdateInitPassword,
        /// <summary>
        /// 有新版本
        /// </summary>
        HasNewVersionApp,
        /// <summary>
        /// Demo
        /// </summary>
        UserAccountExpired,
        /// <summary>
        /// 查看模式
        /// </summary>
        IsLook,
        /// <summary>
        /// 离线使用密码错误
        /// </summary>
        OffLinePwdOk
    }

    /// <summary>
    /// 服务器登入返回标志
    /// </summary>
    public enum LoginResponseStatus
    {
        /// <summary>
        /// This enum shares some member names with LoginResultStatus but is a separate type with
        /// its own numbering. For example, Ok is 1 here, while ErrorUserMsg is 3 here and 5 in
        /// LoginResultStatus, so values have to be mapped by name, not cast.
        /// </summary>
        Nothing,
        /// <summary>
        /// 在线正式使用成功
        /// </summary>
        Ok,
        /// <summary>
        /// 在线正式使用不成功
        /// </summary>
        Error,
        /// <summary>
        /// 错误信息
        /// </summary>
        ErrorUserMsg
    }



    /// <summary>
    /// 退出系统类型
    /// 0:默认值，无意义
    /// 1:在线退出
    /// 2:离线退出
    /// </summary>
    public enum LogoutType
    {
        /// <summary>
        /// 无，默认值
        /// </summary>
        Nothing,
        /// <summary>
        /// 在线
        /// </summary>
        Online,
        /// <summary>
        /// 离线
        /// </summary>
        Offline
    }

    /// <summary>
    /// 设置返回标志
    /// </summary>
    public enum SettngsResultStatus
    {
        /// <summary>
        /// Nothing is 0 and stands for "not yet set". NoChange is 5, the last member.
        /// </summary>
        Nothing,
        Ok,
        Error,
        VerifyNullIPAddress,
        VeriryNullPort,
        NoChange
    }

    /// <summary>
    /// 修改密码返回标志
    /// </summary>
    public enum ChangePasswordResultStatus
    {
        /// <summary>
        /// Nothing is 0. The Verify members from 3 to 7 are checks on the input and are kept apart
        /// from the Error result at 2.
        /// </summary>
        Nothing,
        Ok,
        Error,
        VerifyNullOldPwd,
        VeriryNullNewPwd,
        VerifyNullConfirmNewPwd,
        VerifyErrorConfirmNewPwd,
        VerifyErrorNewPwd
    }

    /// <summary>
    /// 请假,调动申请、 任务申请(新增时任务可申请或不申请)
    /// </summary>
    /// 
    public enum WorkFlowType
    {
        /// <summary>
        /// customer Code
        /// </summary>
        customercode = 1,
    }

    /// <summary>
    /// 申请状态：进行中、批准、驳回
    /// </summary>
    public enum TaskStatus
    {
        /// <summary>
        /// 进行中
        /// </summary>
        Progress,
        /// <summary>
        /// 批准
        /// </summary>
        Approved,
        /// <summary>
        /// 驳回
        /// </summary>
        Reject,

    }

    /// <summary>
    /// 测试连接结果
    /// </summary>
    public enum TestServiceResultState
    {
        /// <summary>
        /// Succeeded is 0, the default, so an unset field of this type reads as success.
        /// </summary>
        Succeeded,
        TimeOut,
        Failed
    }

    /// <summary>
    /// SR is 0 and DSR is 1. An unset role reads as SR.
    /// </summary>
    public enum USER_ROLE
    {
        /// <summary>
        /// SR
        /// </summary>
        SR,
        /// <summary>
        /// DSR
        /// </summary>
        DSR,
    }
    /// <summary>
    /// 控件类型
    /// </summary>
    public enum ControlType
    {
        /// <summary>
        /// 文本框
        /// </summary>
        textbox	= 1,
        /// <summary>
        /// 标签
        /// </summary>
        label,
        /// <summary>
        /// 单选框
        /// </summary>
        checkbox,
        /// <summary>
        /// 选择框
        /// </summary>
        radiobutton,
        /// <summary>
        /// 下拉选择
        /// </summary>
        downlist,
        /// <summary>
        /// 图片
        /// </summary>
        image,
        /// <summary>
        /// 文字域
        /// </summary>
        textarea,
        /// <summary>
        /// 日期选择
        /// </summary>
        date,
        /// <summary>
        /// 签名
        /// </summary>
        sign
    }

    /// <summary>
    /// 冰箱扫描状态
    /// </summary>
    public enum CoolerStatus
    {
        /// <summary>
        /// 初始化
        /// </summary>
        NoScan,

        /// <summary>
        /// Ok
        /// </summary>
        Ok,
        /// <summary>
        /// 发现
        /// </summary>
        Found,
        /// <summary>
        /// 丢失
        /// </summary>
        Missing,

        /// <summary>
        /// 无客户
        /// </summary>
        NoCustomer,


        /// <summary>
        /// 未发现
        /// </summary>
        NoFind
    }



    /// <summary>
    /// 照片类别: the module a visit photo is taken in; a new photo's type is the Photo_Type code of its category.
    /// </summary>
    public enum PhotoCategory
    {
        Visit,
        MarketSurvey,
        CoolerTracking
    }

    #region Biz_Measure

    /// <summary>
    /// Values are 0 to 2 in declaration order.
    /// </summary>
    public enum Biz_MeasureProfileType{
        SURVEY,
        TRANING,
        COACHING,
    }
    /// <summary>
    /// The members line up one to one, by position, with Biz_MeasureAssignTargetType: OUTLETID and
    /// OUTLET are both 0, and USERGROUPID and USERGROUP are both 3. Keep the two enums in the same
    /// order.
    /// </summary>
    public enum Biz_MeasureAssignTarget
    {
        OUTLETID,
        SALESREPID,
        OUTLETGROUPID,
        USERGROUPID
    }
    /// <summary>
    /// Same order and values as Biz_MeasureAssignTarget. A member added here needs its partner
    /// added there at the same position.
    /// </summary>
    public enum Biz_MeasureAssignTargetType
    {
        OUTLET,
        SALESREP,
        OUTLETGROUP,
        USERGROUP
    }

    /// <summary>
    /// Values run 0 to 7 in declaration order. BOOLVALUE is 7.
    /// </summary>
    public enum Biz_MeasureItemItemType
    {
        SINGLECHECKVALUE,
        MULTICHECKVALUE,
        TEXTVALUE,
        DATEVALUE,
        DATETIMEVALUE,
        INTVALUE,
        DECIMALVALUE,
        BOOLVALUE
        
    }

    #endregion Biz_Measure
}
