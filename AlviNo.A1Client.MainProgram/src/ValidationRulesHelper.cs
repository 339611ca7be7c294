/*
 * Ready-made DevExpress validation rules for editors.
 */
using DevExpress.XtraEditors.DXErrorProvider;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 常用的输入验证规则。
    /// </summary>
    public static class ValidationRulesHelper
    {
        /// <summary>必填：值不能为空。</summary>
        public static ConditionValidationRule RuleIsNotBlank
        {
            get
            {
                // Each read builds a new rule, so no two editors share a rule object.
                return new ConditionValidationRule { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "不能为空", ErrorType = ErrorType.Critical };
            }
        }
    }
}
