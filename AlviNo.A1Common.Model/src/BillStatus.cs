namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 单据状态
    /// 系统只对通用单据进行了定义，其他业务单据自行扩展
    /// </summary>
    public enum BillStatus
    {
        /// <summary>
        /// 编辑中
        /// </summary>
        Edit,

        /// <summary>
        /// 未确认
        /// </summary>
        UnConfirm,

        /// <summary>
        /// 已确认
        /// </summary>
        Confirm,

        /// <summary>
        /// 已审核
        /// </summary>
        Audit,

        /// <summary>
        /// 已取消
        /// </summary>
        Cancel,

        // The members below are the statuses that single business bills write under their own
        // names; they come after Cancel so the numbers of the general statuses stay as they were.

        /// <summary>
        /// 新单（应付款单、收款单、司机借款单）
        /// </summary>
        New,

        /// <summary>
        /// 新单（付款单、其他付款单）
        /// </summary>
        NewBill,

        /// <summary>
        /// 新单（资金调拨单）
        /// </summary>
        Init,

        /// <summary>
        /// 新单据（其他收款单）
        /// </summary>
        新单据,

        /// <summary>
        /// 新单据，未收款（其他收款单）
        /// </summary>
        Unaccepted,

        /// <summary>
        /// 已收款（其他收款单）
        /// </summary>
        Paymented,

        /// <summary>
        /// 已退回（应收款单、资金调拨单接收）
        /// </summary>
        Back,

        /// <summary>
        /// 已退回（其他付款单接收）
        /// </summary>
        Return,

        /// <summary>
        /// 已退回（付款单接收）
        /// </summary>
        UnAudit,

        /// <summary>
        /// 已作废（其他收款单）
        /// </summary>
        已作废,

        /// <summary>
        /// 已作废（司机对账单）
        /// </summary>
        Closed
    }
}

namespace AlviNo.A1Common.Model.Generic
{
    /// <summary>
    /// 业务伙伴类别
    /// </summary>
    public static class BusinessPartnerCategory
    {
        /// <summary>
        /// 平台
        /// </summary>
        public const string 平台 = "平台";

        /// <summary>
        /// 内部公司
        /// </summary>
        public const string 内部公司 = "内部公司";

        /// <summary>
        /// 内部网点
        /// </summary>
        public const string 内部网点 = "内部网点";

        /// <summary>
        /// 外部网点
        /// </summary>
        public const string 外部网点 = "外部网点";

        /// <summary>
        /// 车队
        /// </summary>
        public const string 车队 = "车队";

        /// <summary>
        /// 车辆
        /// </summary>
        public const string 车辆 = "车辆";

        /// <summary>
        /// 客户
        /// </summary>
        public const string 客户 = "客户";

        /// <summary>
        /// 零担客户
        /// </summary>
        public const string 零担客户 = "零担客户";

        /// <summary>
        /// 回扣领取人
        /// </summary>
        public const string 回扣领取人 = "回扣领取人";

        /// <summary>
        /// 搬运工
        /// </summary>
        public const string 搬运工 = "搬运工";

        /// <summary>
        /// 其他
        /// </summary>
        public const string 其他 = "其他";
    }

    /// <summary>
    /// 参数代码
    /// </summary>
    public static class SettingParameterCode
    {
        #region 全局

        /// <summary>
        /// 名称
        /// </summary>
        public const string 名称 = "Setting_Name";

        /// <summary>
        /// 默认密码
        /// </summary>
        public const string 默认密码 = "Setting_DefaultPassword";

        /// <summary>
        /// Tick事件间隔（秒）
        /// </summary>
        public const string Tick事件间隔 = "Setting_TickEventInterval";

        /// <summary>
        /// 活动间隔（秒）
        /// </summary>
        public const string 活动间隔 = "Setting_ActiveInterval";

        /// <summary>
        /// 变更描述格式_普通
        /// </summary>
        public const string 变更描述格式_普通 = "Setting_ChangeFormatNormal";

        /// <summary>
        /// 变更描述格式_日期
        /// </summary>
        public const string 变更描述格式_日期 = "Setting_ChangeFormatDate";

        /// <summary>
        /// 变更描述格式_重量
        /// </summary>
        public const string 变更描述格式_重量 = "Setting_ChangeFormatWeight";

        /// <summary>
        /// 变更描述格式_体积
        /// </summary>
        public const string 变更描述格式_体积 = "Setting_ChangeFormatVolume";

        /// <summary>
        /// 变更描述格式_货币
        /// </summary>
        public const string 变更描述格式_货币 = "Setting_ChangeFormatCurrency";

        /// <summary>
        /// 显示格式_重量
        /// </summary>
        public const string 显示格式_重量 = "Setting_DisplayFormatWeight";

        /// <summary>
        /// 显示格式_体积
        /// </summary>
        public const string 显示格式_体积 = "Setting_DisplayFormatVolume";

        /// <summary>
        /// 显示格式_长度
        /// </summary>
        public const string 显示格式_长度 = "Setting_DisplayFormatLength";

        /// <summary>
        /// 显示格式_货币
        /// </summary>
        public const string 显示格式_货币 = "Setting_DisplayFormatCurrency";

        /// <summary>
        /// 格式验证_重量
        /// </summary>
        public const string 格式验证_重量 = "Setting_RegexWeight";

        /// <summary>
        /// 格式验证_体积
        /// </summary>
        public const string 格式验证_体积 = "Setting_RegexVolume";

        /// <summary>
        /// 格式验证_长度
        /// </summary>
        public const string 格式验证_长度 = "Setting_RegexLength";

        /// <summary>
        /// 格式验证_货币
        /// </summary>
        public const string 格式验证_货币 = "Setting_RegexCurrency";

        /// <summary>
        /// 小数位数_自动计算货币
        /// </summary>
        public const string 小数位数_自动计算货币 = "Setting_DecimalsAutoCalcCurrency";

        /// <summary>
        /// 路线_最多到达网点数
        /// </summary>
        public const string 路线_最多到达网点数 = "Setting_MaxArriveBranchCount";

        /// <summary>
        /// 常规_帮助链接
        /// </summary>
        public const string 常规_帮助链接 = "Setting_HelpURL";

        #endregion

        #region 运单

        /// <summary>
        /// 产品类型
        /// </summary>
        public const string 产品类型 = "Setting_ProductTypes";

        #endregion

        #region 调度

        /// <summary>
        /// 司机代收付_代收货款
        /// </summary>
        public const string 司机代收付_代收货款 = "Setting_Behalf_CODAmount";

        /// <summary>
        /// 司机代收付_到付运费
        /// </summary>
        public const string 司机代收付_到付运费 = "Setting_Behalf_ArriveFee";

        /// <summary>
        /// 司机代收付_落地费
        /// </summary>
        public const string 司机代收付_落地费 = "Setting_Behalf_LandingFee";

        /// <summary>
        /// 司机代收付_中转费
        /// </summary>
        public const string 司机代收付_中转费 = "Setting_Behalf_TransferFee";

        /// <summary>
        /// 司机代收付_短驳费
        /// </summary>
        public const string 司机代收付_短驳费 = "Setting_Behalf_ShortFee";

        /// <summary>
        /// 司机代收付_送货费
        /// </summary>
        public const string 司机代收付_送货费 = "Setting_Behalf_DeliveryFee";

        /// <summary>
        /// 司机代收付_外发费
        /// </summary>
        public const string 司机代收付_外发费 = "Setting_Behalf_OutGoingFee";

        #endregion

        #region 网点

        /// <summary>
        /// 代收货款_手续费费率
        /// </summary>
        public const string 代收货款_手续费费率 = "Setting_CODFeeRate";

        /// <summary>
        /// 代收货款_最低手续费
        /// </summary>
        public const string 代收货款_最低手续费 = "Setting_CODMinFee";

        /// <summary>
        /// 投保_保险费费率
        /// </summary>
        public const string 投保_保险费费率 = "Setting_InsuredFeeRate";

        /// <summary>
        /// 投保_最低保险费
        /// </summary>
        public const string 投保_最低保险费 = "Setting_InsuredMinFee";

        /// <summary>
        /// 开单_送货方式
        /// </summary>
        public const string 开单_送货方式 = "Setting_OrderPickUp";

        /// <summary>
        /// 开单_结算方式
        /// </summary>
        public const string 开单_结算方式 = "Setting_OrderSettlementType";

        /// <summary>
        /// 中转_落地费费率
        /// </summary>
        public const string 中转_落地费费率 = "Setting_RollLandingFeeRate";

        /// <summary>
        /// 中转_最低落地费
        /// </summary>
        public const string 中转_最低落地费 = "Setting_RollLandingMinFee";

        /// <summary>
        /// 中转_最低毛利率
        /// </summary>
        public const string 中转_最低毛利率 = "Setting_RollMinGrossProfit";

        /// <summary>
        /// 常规_运单号前缀列表
        /// </summary>
        public const string 常规_运单号前缀列表 = "Setting_OrderNumberPrefixList";

        /// <summary>
        /// 常规_默认运单号前缀
        /// </summary>
        public const string 常规_默认运单号前缀 = "Setting_DefaultOrderNumberPrefix";

        #endregion
    }
}

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 单据类型
    /// </summary>
    public enum BillType
    {
        /// <summary>
        /// Members take implicit values from 0 in declaration order, so inserting or reordering a
        /// name here shifts every stored or serialized number after it; new types belong at the
        /// end.
        /// </summary>
        收款单,
        付款单,
        应收款单,
        应付款单,
        其他收款单,
        其他付款单,
        代收代付单,
        核销单,
        签单客户对账单,
        司机对账单,
        合作公司对账单,
        网点对账单,
        公司对账单,
        回单批次,
        司机借款单,
        资金调拨单,
        /// <summary>
        /// 到付挂账单. The names after it were added later, at the end, so the numbers above stay
        /// stable; each is the name its screen writes to and looks for in Bill.BillType.
        /// </summary>
        到付挂账单,

        /// <summary>
        /// 收款单（列表）
        /// </summary>
        收款,

        /// <summary>
        /// 收款单（编辑）
        /// </summary>
        Receivable,

        /// <summary>
        /// 收款单（客户自助）
        /// </summary>
        Income,

        /// <summary>
        /// 付款单（列表）
        /// </summary>
        PaymentOrder,

        /// <summary>
        /// 付款单（编辑）
        /// </summary>
        PayBill,

        /// <summary>
        /// 应收款单（列表）
        /// </summary>
        应收账款,

        /// <summary>
        /// 应收款单（编辑）
        /// </summary>
        ReceivableOrder,

        /// <summary>
        /// 应付款单
        /// </summary>
        PayableOrder,

        /// <summary>
        /// 其他收款单
        /// </summary>
        OtherCollectionOrder,

        /// <summary>
        /// 其他付款单（列表）
        /// </summary>
        OtherPaymentOrder,

        /// <summary>
        /// 其他付款单（编辑）
        /// </summary>
        OPP,

        /// <summary>
        /// 其他付款单（接收）
        /// </summary>
        BusinessDff,

        /// <summary>
        /// 代收代付单
        /// </summary>
        DSDFBill,

        /// <summary>
        /// 签单客户对账单
        /// </summary>
        ContractCustomerReconciliationOrder,

        /// <summary>
        /// 司机对账单
        /// </summary>
        DriverReconciliationOrder,

        /// <summary>
        /// 合作公司（外部网点）对账单
        /// </summary>
        ExternalBranchReconciliationOrder,

        /// <summary>
        /// 网点对账单
        /// </summary>
        BranchReconciliationOrder,

        /// <summary>
        /// 司机借款单（列表）
        /// </summary>
        DriverBorrowOrder,

        /// <summary>
        /// 司机借款单（编辑）
        /// </summary>
        ZGJK,

        /// <summary>
        /// 资金调拨单（编辑）
        /// </summary>
        BD,

        /// <summary>
        /// 到付挂账单（列表）
        /// </summary>
        代收货款对账单,

        /// <summary>
        /// 到付挂账单（结算）
        /// </summary>
        ArriveFeeToContractOrder
    }
}

namespace AlviNo.A1Common.Model.Generic
{
    /// <summary>
    /// 账户类型
    /// </summary>
    public static class JournalAccountType
    {
        #region 应收款

        /// <summary>
        /// 运费
        /// </summary>
        public const string 运费 = "AOYF";

        /// <summary>
        /// 中转费
        /// </summary>
        public const string 中转费 = "AOZZF";

        /// <summary>
        /// 送货费
        /// </summary>
        public const string 送货费 = "AOSHF";

        /// <summary>
        /// 短驳费
        /// </summary>
        public const string 短驳费 = "AODBF";

        /// <summary>
        /// 落地费
        /// </summary>
        public const string 落地费 = "AOLDF";

        /// <summary>
        /// 代收货款
        /// </summary>
        public const string 代收货款 = "AODSHK";

        /// <summary>
        /// 网点业务费
        /// </summary>
        public const string 网点业务费 = "AOWDYWF";

        /// <summary>
        /// 回扣
        /// </summary>
        public const string 回扣 = "AOHK";

        /// <summary>
        /// 平台服务费
        /// </summary>
        public const string 平台服务费 = "AOPTFWF";

        /// <summary>
        /// 费用
        /// </summary>
        public const string 费用 = "AOFY";

        /// <summary>
        /// 其他收入
        /// </summary>
        public const string 其他收入 = "AOQTSR";

        /// <summary>
        /// 其他支出
        /// </summary>
        public const string 其他支出 = "AOQTZC";

        /// <summary>
        /// 营业费用
        /// </summary>
        public const string 营业费用 = "AOYYFY";

        /// <summary>
        /// 管理费用
        /// </summary>
        public const string 管理费用 = "AOGLFY";

        /// <summary>
        /// 财务费用
        /// </summary>
        public const string 财务费用 = "AOCWFY";

        /// <summary>
        /// 期初录入
        /// </summary>
        public const string 期初录入 = "AOQCLR";

        /// <summary>
        /// 司机集货费
        /// </summary>
        public const string 司机集货费 = "AOSJJHFO";

        /// <summary>
        /// 司机接货费
        /// </summary>
        public const string 司机接货费 = "AOSJJHF";

        /// <summary>
        /// 司机送货费
        /// </summary>
        public const string 司机送货费 = "AOSJSHF";

        /// <summary>
        /// 司机转货费
        /// </summary>
        public const string 司机转货费 = "AOSJZHF";

        /// <summary>
        /// 车费
        /// </summary>
        public const string 车费 = "AOCF";

        /// <summary>
        /// 整单折扣
        /// </summary>
        public const string 整单折扣 = "AOZDZK";

        /// <summary>
        /// 签单对账折扣
        /// </summary>
        public const string 签单对账折扣 = "AOQDDZZK";

        /// <summary>
        /// 外发费
        /// </summary>
        public const string 外发费 = "AOWFF";

        /// <summary>
        /// 代垫费
        /// </summary>
        public const string 代垫费 = "AODDF";

        /// <summary>
        /// 外发送货费
        /// </summary>
        public const string 外发送货费 = "AOWFSHF";

        /// <summary>
        /// 货损货差
        /// </summary>
        public const string 货损货差 = "AOHSHC";

        /// <summary>
        /// 资金调拨
        /// </summary>
        public const string 资金调拨 = "AOZJDB";

        /// <summary>
        /// 司机借款
        /// </summary>
        public const string 司机借款 = "AOSJJK";

        /// <summary>
        /// 到付运费
        /// </summary>
        public const string 到付运费 = "AODFYF";

        /// <summary>
        /// 现付运费
        /// </summary>
        public const string 现付运费 = "AOXFYF";

        /// <summary>
        /// 签单运费
        /// </summary>
        public const string 签单运费 = "AOQDYF";

        /// <summary>
        /// 代扣费
        /// </summary>
        public const string 代扣费 = "AODKF";
        #endregion
    }
}
