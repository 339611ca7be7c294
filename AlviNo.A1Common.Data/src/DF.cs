/*
 * Gathers the definitions of six database tables into static classes, one class per table. Each
 * class has a TableName string and one read-only property per column. Each property builds a
 * DBField from a column name, a SqlDbType and one or more numeric arguments. The classes share no
 * state and need no call order. Every getter constructs a new DBField on each read, so nothing is
 * cached and two reads of the same property never return the same instance.
 */
using System;
using AlviNo.Data;
using System.Data;

namespace AlviNo.A1Common.Data
{
    /// <summary>
    /// TableName gives the T_Task table, and each property below gives a column definition. Because
    /// every read builds a new DBField, changing a returned object never affects what the next read
    /// of the same property yields.
    /// </summary>
    public static class DFTask
    {
        /// <summary>
        /// Returned as a literal on every read, with no schema or prefix added. Changing this
        /// string changes the table that these fields are paired with.
        /// </summary>
        public static string TableName { get { return "T_Task"; } }

        #region Properties

        /// <summary>
        /// ID is VarChar of length 32. Every ID-suffixed column in this class uses that same type
        /// and length, so a value taken from PrevTaskID, NextTaskID or any other such column fits
        /// this field as declared.
        /// </summary>
        public static DBField ID 
        {
            get { return new DBField("ID", SqlDbType.VarChar, 32); }
        }

        public static DBField Category 
        {
            get { return new DBField("Category", SqlDbType.VarChar, 32); }
        }

        public static DBField PreOrderCategory 
        {
            get { return new DBField("PreOrderCategory", SqlDbType.VarChar, 32); }
        }

        /// <summary>
        /// Sequence passes 4 as its size, as every Int field in this document does, Version,
        /// DFSubject.Depth and DFRole.Sequence included.
        /// </summary>
        public static DBField Sequence 
        {
            get { return new DBField("Sequence", SqlDbType.Int, 4); }
        }

        public static DBField TripID 
        {
            get { return new DBField("TripID", SqlDbType.VarChar, 32); }
        }

        public static DBField TripCategory 
        {
            get { return new DBField("TripCategory", SqlDbType.VarChar, 32); }
        }

        /// <summary>
        /// TripBusinessDate is the only SqlDbType.Date field in the document and the only date
        /// column that passes a size argument, here 3. Each DateTime field instead calls the
        /// two-argument constructor with just a name and a type.
        /// </summary>
        public static DBField TripBusinessDate 
        {
            get { return new DBField("TripBusinessDate", SqlDbType.Date, 3); }
        }

        public static DBField TripTeamID 
        {
            get { return new DBField("TripTeamID", SqlDbType.VarChar, 32); }
        }

        public static DBField TripVehicleID 
        {
            get { return new DBField("TripVehicleID", SqlDbType.VarChar, 32); }
        }

        public static DBField TripTrailerID 
        {
            get { return new DBField("TripTrailerID", SqlDbType.VarChar, 32); }
        }

        /// <summary>
        /// Like every Is-prefixed flag in this class, IsSendOutGoing is Char of length 1. Any
        /// marker value stored through it must therefore be a single character.
        /// </summary>
        public static DBField IsSendOutGoing 
        {
            get { return new DBField("IsSendOutGoing", SqlDbType.Char, 1); }
        }

        public static DBField OutGoingExternalBranchID 
        {
            get { return new DBField("OutGoingExternalBranchID", SqlDbType.VarChar, 32); }
        }

        public static DBField OutGoingNumber 
        {
            get { return new DBField("OutGoingNumber", SqlDbType.VarChar, 32); }
        }

        public static DBField OutGoingFee 
        {
            // Each Decimal field passes three numbers, 9, 18 and 2, where other types pass one.
            // This class has seven Decimal fields: OutGoingFee, CarriageFee, LandingFee,
            // TransferFee, ShortFee, DeliveryFee and DriverFee. All seven use the same three
            // arguments, so changing one alone makes that column differ from the rest.
            get { return new DBField("OutGoingFee", SqlDbType.Decimal, 9, 18, 2); }
        }

        public static DBField OutGoingDateTime 
        {
            get { return new DBField("OutGoingDateTime", SqlDbType.DateTime); }
        }

        /// <summary>
        /// OutGoingReceiptStatus, OutGoingReceiptDateTime and OutGoingReceiptOperatorID form a
        /// status, time and operator triple. The DriverTurnInOrder fields below repeat that triple
        /// with the same types and lengths.
        /// </summary>
        public static DBField OutGoingReceiptStatus 
        {
            get { return new DBField("OutGoingReceiptStatus", SqlDbType.VarChar, 32); }
        }

        public static DBField OutGoingReceiptDateTime 
        {
            get { return new DBField("OutGoingReceiptDateTime", SqlDbType.DateTime); }
        }

        public static DBField OutGoingReceiptOperatorID 
        {
            get { return new DBField("OutGoingReceiptOperatorID", SqlDbType.VarChar, 32); }
        }

        public static DBField OrderID 
        {
            get { return new DBField("OrderID", SqlDbType.VarChar, 32); }
        }

        public static DBField OrderBeginCompanyID 
        {
            get { return new DBField("OrderBeginCompanyID", SqlDbType.VarChar, 32); }
        }

        public static DBField OrderBeginBranchID 
        {
            get { return new DBField("OrderBeginBranchID", SqlDbType.VarChar, 32); }
        }

        public static DBField OrderReceiverRegionID 
        {
            get { return new DBField("OrderReceiverRegionID", SqlDbType.VarChar, 32); }
        }

        public static DBField CompanyID 
        {
            get { return new DBField("CompanyID", SqlDbType.VarChar, 32); }
        }

        public static DBField BranchID 
        {
            get { return new DBField("BranchID", SqlDbType.VarChar, 32); }
        }

        /// <summary>
        /// PrevTaskID and NextTaskID have the same type and length as ID, so either one can hold
        /// another row's ID value unchanged. The Prev and Next branch, company and warehouse
        /// columns follow the same VarChar 32 form.
        /// </summary>
        public static DBField PrevTaskID 
        {
            get { return new DBField("PrevTaskID", SqlDbType.VarChar, 32); }
        }

        public static DBField PrevBranchID 
        {
            get { return new DBField("PrevBranchID", SqlDbType.VarChar, 32); }
        }

        public static DBField NextTaskID 
        {
            get { return new DBField("NextTaskID", SqlDbType.VarChar, 32); }
        }

        public static DBField NextBranchID 
        {
            get { return new DBField("NextBranchID", SqlDbType.VarChar, 32); }
        }

        public static DBField NextCompanyID 
        {
            get { return new DBField("NextCompanyID", SqlDbType.VarChar, 32); }
        }

        public static DBField NextWarehouseID 
        {
            get { return new DBField("NextWarehouseID", SqlDbType.VarChar, 32); }
        }

        public static DBField IsCollect 
        {
            get { return new DBField("IsCollect", SqlDbType.Char, 1); }
        }

        public static DBField CollectBranchID 
        {
            get { return new DBField("CollectBranchID", SqlDbType.VarChar, 32); }
        }

        public static DBField WarehouseID 
        {
            get { return new DBField("WarehouseID", SqlDbType.VarChar, 32); }
        }

        public static DBField IsDirectDelivery 
        {
            get { return new DBField("IsDirectDelivery", SqlDbType.Char, 1); }
        }

        /// <summary>
        /// IsNeedGetCODAmount and IsNeedGetArriveFee are single-character flags, and this class has
        /// no Decimal column named for either amount. They differ in this from LandingFee and the
        /// other fees below, which each have a Decimal column.
        /// </summary>
        public static DBField IsNeedGetCODAmount 
        {
            get { return new DBField("IsNeedGetCODAmount", SqlDbType.Char, 1); }
        }

        public static DBField IsNeedGetArriveFee 
        {
            get { return new DBField("IsNeedGetArriveFee", SqlDbType.Char, 1); }
        }

        /// <summary>
        /// CarriageFee and DriverFee have no matching IsBehalfItem flag. LandingFee, TransferFee,
        /// ShortFee, DeliveryFee and OutGoingFee each do have one.
        /// </summary>
        public static DBField CarriageFee 
        {
            get { return new DBField("CarriageFee", SqlDbType.Decimal, 9, 18, 2); }
        }

        public static DBField LandingFee 
        {
            get { return new DBField("LandingFee", SqlDbType.Decimal, 9, 18, 2); }
        }

        public static DBField TransferFee 
        {
            get { return new DBField("TransferFee", SqlDbType.Decimal, 9, 18, 2); }
        }

        public static DBField ShortFee 
        {
            get { return new DBField("ShortFee", SqlDbType.Decimal, 9, 18, 2); }
        }

        public static DBField DeliveryFee 
        {
            get { return new DBField("DeliveryFee", SqlDbType.Decimal, 9, 18, 2); }
        }

        public static DBField DriverFee 
        {
            get { return new DBField("DriverFee", SqlDbType.Decimal, 9, 18, 2); }
        }

        /// <summary>
        /// The In and Out pairs each join an employee ID of VarChar 32 with a DateTime field that
        /// has no size argument.
        /// </summary>
        public static DBField InEmployeeID 
        {
            get { return new DBField("InEmployeeID", SqlDbType.VarChar, 32); }
        }

        public static DBField InDateTime 
        {
            get { return new DBField("InDateTime", SqlDbType.DateTime); }
        }

        public static DBField OutEmployeeID 
        {
            get { return new DBField("OutEmployeeID", SqlDbType.VarChar, 32); }
        }

        public static DBField OutDateTime 
        {
            get { return new DBField("OutDateTime", SqlDbType.DateTime); }
        }

        public static DBField FeeConfirmStatus 
        {
            get { return new DBField("FeeConfirmStatus", SqlDbType.VarChar, 32); }
        }

        public static DBField IsFeeModify 
        {
            get { return new DBField("IsFeeModify", SqlDbType.Char, 1); }
        }

        public static DBField DriverTurnInOrderStatus 
        {
            get { return new DBField("DriverTurnInOrderStatus", SqlDbType.VarChar, 32); }
        }

        public static DBField DriverTurnInOrderOperatorID 
        {
            get { return new DBField("DriverTurnInOrderOperatorID", SqlDbType.VarChar, 32); }
        }

        public static DBField DriverTurnInOrderDateTime 
        {
            get { return new DBField("DriverTurnInOrderDateTime", SqlDbType.DateTime); }
        }

        /// <summary>
        /// IsBehalf is followed by seven IsBehalfItem flags, all Char 1. They cover CODAmount,
        /// ArriveFee and five fees that also have Decimal columns in this class.
        /// </summary>
        public static DBField IsBehalf 
        {
            get { return new DBField("IsBehalf", SqlDbType.Char, 1); }
        }

        public static DBField IsBehalfItemCODAmount 
        {
            get { return new DBField("IsBehalfItemCODAmount", SqlDbType.Char, 1); }
        }

        public static DBField IsBehalfItemArriveFee 
        {
            get { return new DBField("IsBehalfItemArriveFee", SqlDbType.Char, 1); }
        }

        public static DBField IsBehalfItemLandingFee 
        {
            get { return new DBField("IsBehalfItemLandingFee", SqlDbType.Char, 1); }
        }

        public static DBField IsBehalfItemTransferFee 
        {
            get { return new DBField("IsBehalfItemTransferFee", SqlDbType.Char, 1); }
        }

        public static DBField IsBehalfItemShortFee 
        {
            get { return new DBField("IsBehalfItemShortFee", SqlDbType.Char, 1); }
        }

        public static DBField IsBehalfItemDeliveryFee 
        {
            get { return new DBField("IsBehalfItemDeliveryFee", SqlDbType.Char, 1); }
        }

        public static DBField IsBehalfItemOutGoingFee 
        {
            get { return new DBField("IsBehalfItemOutGoingFee", SqlDbType.Char, 1); }
        }

        /// <summary>
        /// Status has the same VarChar 32 form as FeeConfirmStatus, OutGoingReceiptStatus and
        /// DriverTurnInOrderStatus. Only the type and length are fixed here, not which values are
        /// allowed.
        /// </summary>
        public static DBField Status 
        {
            get { return new DBField("Status", SqlDbType.VarChar, 32); }
        }

        /// <summary>
        /// Remark is 64 long in this class. DFDictionaryTemplate, DFDictionary and DFRole declare
        /// 256, and DFSubject declares 32, so text copied between these remarks is limited by the
        /// target's length.
        /// </summary>
        public static DBField Remark 
        {
            get { return new DBField("Remark", SqlDbType.VarChar, 64); }
        }

        public static DBField AddEmployeeID 
        {
            get { return new DBField("AddEmployeeID", SqlDbType.VarChar, 32); }
        }

        public static DBField AddDateTime 
        {
            get { return new DBField("AddDateTime", SqlDbType.DateTime); }
        }

        /// <summary>
        /// Version is an Int of size 4, and it is the last field in each of the six classes in this
        /// document.
        /// </summary>
        public static DBField Version 
        {
            get { return new DBField("Version", SqlDbType.Int, 4); }
        }

        #endregion
    }

    /// <summary>
    /// Defines T_SystemNotice with the same pattern as DFTask: a literal table name and a newly
    /// built DBField on each read.
    /// </summary>
    public static class DFSystemNotice
    {
        public static string TableName { get { return "T_SystemNotice"; } }

        #region Properties

        public static DBField ID 
        {
            get { return new DBField("ID", SqlDbType.VarChar, 32); }
        }

        public static DBField Grade 
        {
            get { return new DBField("Grade", SqlDbType.VarChar, 32); }
        }

        public static DBField CompanyID 
        {
            get { return new DBField("CompanyID", SqlDbType.VarChar, 32); }
        }

        public static DBField TeamID 
        {
            get { return new DBField("TeamID", SqlDbType.VarChar, 32); }
        }

        public static DBField EditGrade 
        {
            get { return new DBField("EditGrade", SqlDbType.VarChar, 32); }
        }

        /// <summary>
        /// Name is 128 long here. That is double the 64 of the two dictionary Name fields and four
        /// times the 32 of the DFSubject and DFRole Name fields.
        /// </summary>
        public static DBField Name 
        {
            get { return new DBField("Name", SqlDbType.VarChar, 128); }
        }

        /// <summary>
        /// Content, at 6000, is the longest VarChar in this document. The next longest are the
        /// 1024-long Value fields, Equation and JAConditionJourType.
        /// </summary>
        public static DBField Content 
        {
            get { return new DBField("Content", SqlDbType.VarChar, 6000); }
        }

        public static DBField BeginDateTime 
        {
            get { return new DBField("BeginDateTime", SqlDbType.DateTime); }
        }

        public static DBField EndDateTime 
        {
            get { return new DBField("EndDateTime", SqlDbType.DateTime); }
        }

        /// <summary>
        /// IsEditByAddEmployee, IsEnabled and IsInvisibleWhenExpire use the same single-character
        /// Char form as the flags in DFTask.
        /// </summary>
        public static DBField IsEditByAddEmployee 
        {
            get { return new DBField("IsEditByAddEmployee", SqlDbType.Char, 1); }
        }

        public static DBField IsEnabled 
        {
            get { return new DBField("IsEnabled", SqlDbType.Char, 1); }
        }

        public static DBField IsInvisibleWhenExpire 
        {
            get { return new DBField("IsInvisibleWhenExpire", SqlDbType.Char, 1); }
        }

        public static DBField AddEmployeeID 
        {
            get { return new DBField("AddEmployeeID", SqlDbType.VarChar, 32); }
        }

        public static DBField AddDateTime 
        {
            get { return new DBField("AddDateTime", SqlDbType.DateTime); }
        }

        public static DBField Version 
        {
            get { return new DBField("Version", SqlDbType.Int, 4); }
        }

        #endregion
    }

    /// <summary>
    /// Declares the same field names, types and lengths as DFDictionary, except that DFDictionary
    /// also has CompanyID and BranchID. A value read through any shared field here therefore fits
    /// the matching DFDictionary field.
    /// </summary>
    public static class DFDictionaryTemplate
    {
        public static string TableName { get { return "T_DictionaryTemplate"; } }

        #region Properties

        public static DBField ID 
        {
            get { return new DBField("ID", SqlDbType.VarChar, 32); }
        }

        public static DBField Category 
        {
            get { return new DBField("Category", SqlDbType.VarChar, 32); }
        }

        public static DBField GroupName 
        {
            get { return new DBField("GroupName", SqlDbType.VarChar, 32); }
        }

        public static DBField Code 
        {
            get { return new DBField("Code", SqlDbType.VarChar, 32); }
        }

        public static DBField Name 
        {
            get { return new DBField("Name", SqlDbType.VarChar, 64); }
        }

        public static DBField Value 
        {
            get { return new DBField("Value", SqlDbType.VarChar, 1024); }
        }

        public static DBField InputType 
        {
            get { return new DBField("InputType", SqlDbType.VarChar, 32); }
        }

        public static DBField InputIME 
        {
            get { return new DBField("InputIME", SqlDbType.VarChar, 32); }
        }

        /// <summary>
        /// InputRegex only records a column type and a length of 128. Nothing here compiles or
        /// checks a pattern stored in that column.
        /// </summary>
        public static DBField InputRegex 
        {
            get { return new DBField("InputRegex", SqlDbType.VarChar, 128); }
        }

        public static DBField OptionType 
        {
            get { return new DBField("OptionType", SqlDbType.VarChar, 32); }
        }

        public static DBField OptionContent 
        {
            get { return new DBField("OptionContent", SqlDbType.VarChar, 256); }
        }

        public static DBField Remark 
        {
            get { return new DBField("Remark", SqlDbType.VarChar, 256); }
        }

        public static DBField IsVisible 
        {
            get { return new DBField("IsVisible", SqlDbType.Char, 1); }
        }

        public static DBField Version 
        {
            get { return new DBField("Version", SqlDbType.Int, 4); }
        }

        #endregion
    }

    /// <summary>
    /// Matches DFDictionaryTemplate field for field, with CompanyID and BranchID inserted after
    /// Category. Changing a shared length in only one of the two classes makes them stop matching.
    /// </summary>
    public static class DFDictionary
    {
        public static string TableName { get { return "T_Dictionary"; } }

        #region Properties

        public static DBField ID 
        {
            get { return new DBField("ID", SqlDbType.VarChar, 32); }
        }

        public static DBField Category 
        {
            get { return new DBField("Category", SqlDbType.VarChar, 32); }
        }

        public static DBField CompanyID 
        {
            get { return new DBField("CompanyID", SqlDbType.VarChar, 32); }
        }

        public static DBField BranchID 
        {
            get { return new DBField("BranchID", SqlDbType.VarChar, 32); }
        }

        public static DBField GroupName 
        {
            get { return new DBField("GroupName", SqlDbType.VarChar, 32); }
        }

        public static DBField Code 
        {
            get { return new DBField("Code", SqlDbType.VarChar, 32); }
        }

        public static DBField Name 
        {
            get { return new DBField("Name", SqlDbType.VarChar, 64); }
        }

        public static DBField Value 
        {
            get { return new DBField("Value", SqlDbType.VarChar, 1024); }
        }

        public static DBField InputType 
        {
            get { return new DBField("InputType", SqlDbType.VarChar, 32); }
        }

        public static DBField InputIME 
        {
            get { return new DBField("InputIME", SqlDbType.VarChar, 32); }
        }

        public static DBField InputRegex 
        {
            get { return new DBField("InputRegex", SqlDbType.VarChar, 128); }
        }

        public static DBField OptionType 
        {
            get { return new DBField("OptionType", SqlDbType.VarChar, 32); }
        }

        public static DBField OptionContent 
        {
            get { return new DBField("OptionContent", SqlDbType.VarChar, 256); }
        }

        public static DBField Remark 
        {
            get { return new DBField("Remark", SqlDbType.VarChar, 256); }
        }

        public static DBField IsVisible 
        {
            get { return new DBField("IsVisible", SqlDbType.Char, 1); }
        }

        public static DBField Version 
        {
            get { return new DBField("Version", SqlDbType.Int, 4); }
        }

        #endregion
    }

    /// <summary>
    /// Defines T_Subject. ParentID and Depth sit alongside ID, and the O-, JA- and CJA-prefixed
    /// fields form groups whose declared lengths vary from field to field.
    /// </summary>
    public static class DFSubject
    {
        public static string TableName { get { return "T_Subject"; } }

        #region Properties

        public static DBField ID 
        {
            get { return new DBField("ID", SqlDbType.VarChar, 32); }
        }

        /// <summary>
        /// ParentID has ID's type and length, so it can hold any ID value of this table unchanged.
        /// </summary>
        public static DBField ParentID 
        {
            get { return new DBField("ParentID", SqlDbType.VarChar, 32); }
        }

        public static DBField FCode 
        {
            get { return new DBField("FCode", SqlDbType.VarChar, 32); }
        }

        public static DBField Equation 
        {
            get { return new DBField("Equation", SqlDbType.VarChar, 1024); }
        }

        public static DBField Name 
        {
            get { return new DBField("Name", SqlDbType.VarChar, 32); }
        }

        public static DBField HelpCode 
        {
            get { return new DBField("HelpCode", SqlDbType.VarChar, 32); }
        }

        public static DBField Variate 
        {
            get { return new DBField("Variate", SqlDbType.VarChar, 32); }
        }

        public static DBField SubjectType 
        {
            get { return new DBField("SubjectType", SqlDbType.VarChar, 32); }
        }

        /// <summary>
        /// Depth is the only Int field in this class other than Version.
        /// </summary>
        public static DBField Depth 
        {
            get { return new DBField("Depth", SqlDbType.Int, 4); }
        }

        /// <summary>
        /// IsSystemCal is VarChar 32, while every other Is-prefixed field in this document is Char
        /// 1. Values written to it are therefore not limited to one character.
        /// </summary>
        public static DBField IsSystemCal 
        {
            get { return new DBField("IsSystemCal", SqlDbType.VarChar, 32); }
        }

        public static DBField OResultField 
        {
            get { return new DBField("OResultField", SqlDbType.VarChar, 32); }
        }

        /// <summary>
        /// OConditionStatus is 512 long, but JAConditionStatus is only 32. Text carried from the O
        /// group to the JA group is limited by the shorter length.
        /// </summary>
        public static DBField OConditionStatus 
        {
            get { return new DBField("OConditionStatus", SqlDbType.VarChar, 512); }
        }

        public static DBField JAResultField 
        {
            get { return new DBField("JAResultField", SqlDbType.VarChar, 32); }
        }

        public static DBField JAConditionDirection 
        {
            get { return new DBField("JAConditionDirection", SqlDbType.VarChar, 32); }
        }

        /// <summary>
        /// JAConditionJourType is 1024 long, far wider than the other JA condition fields, which
        /// are 32 each.
        /// </summary>
        public static DBField JAConditionJourType 
        {
            get { return new DBField("JAConditionJourType", SqlDbType.VarChar, 1024); }
        }

        public static DBField JAConditionStatus 
        {
            get { return new DBField("JAConditionStatus", SqlDbType.VarChar, 32); }
        }

        public static DBField JAConditionRemark 
        {
            get { return new DBField("JAConditionRemark", SqlDbType.VarChar, 32); }
        }

        /// <summary>
        /// The CJA group repeats the JA Direction and Remark fields at the same length of 32. It
        /// has no counterpart to JAResultField, JAConditionJourType or JAConditionStatus.
        /// </summary>
        public static DBField CJAConditionDirection 
        {
            get { return new DBField("CJAConditionDirection", SqlDbType.VarChar, 32); }
        }

        public static DBField CJAConditionRemark 
        {
            get { return new DBField("CJAConditionRemark", SqlDbType.VarChar, 32); }
        }

        public static DBField CompanyID 
        {
            get { return new DBField("CompanyID", SqlDbType.VarChar, 32); }
        }

        /// <summary>
        /// At 32, this is the shortest Remark in the document.
        /// </summary>
        public static DBField Remark 
        {
            get { return new DBField("Remark", SqlDbType.VarChar, 32); }
        }

        public static DBField Version 
        {
            get { return new DBField("Version", SqlDbType.Int, 4); }
        }

        #endregion
    }

    /// <summary>
    /// Defines T_Role with the same literal name and new-DBField-per-read pattern. Its scope
    /// columns CompanyID, BranchID and TeamID are VarChar 32, like the ID columns in the other
    /// classes.
    /// </summary>
    public static class DFRole
    {
        public static string TableName { get { return "T_Role"; } }

        #region Properties

        public static DBField ID 
        {
            get { return new DBField("ID", SqlDbType.VarChar, 32); }
        }

        public static DBField Grade 
        {
            get { return new DBField("Grade", SqlDbType.VarChar, 32); }
        }

        public static DBField CompanyID 
        {
            get { return new DBField("CompanyID", SqlDbType.VarChar, 32); }
        }

        public static DBField BranchID 
        {
            get { return new DBField("BranchID", SqlDbType.VarChar, 32); }
        }

        public static DBField TeamID 
        {
            get { return new DBField("TeamID", SqlDbType.VarChar, 32); }
        }

        public static DBField Sequence 
        {
            get { return new DBField("Sequence", SqlDbType.Int, 4); }
        }

        /// <summary>
        /// IsSystem is a Char 1 flag, as DFTask's flags are, unlike DFSubject.IsSystemCal.
        /// </summary>
        public static DBField IsSystem 
        {
            get { return new DBField("IsSystem", SqlDbType.Char, 1); }
        }

        public static DBField Name 
        {
            get { return new DBField("Name", SqlDbType.VarChar, 32); }
        }

        public static DBField HelpCode 
        {
            get { return new DBField("HelpCode", SqlDbType.VarChar, 32); }
        }

        public static DBField Remark 
        {
            get { return new DBField("Remark", SqlDbType.VarChar, 256); }
        }

        public static DBField AddEmployeeID 
        {
            get { return new DBField("AddEmployeeID", SqlDbType.VarChar, 32); }
        }

        public static DBField AddDateTime 
        {
            get { return new DBField("AddDateTime", SqlDbType.DateTime); }
        }

        public static DBField Version 
        {
            get { return new DBField("Version", SqlDbType.Int, 4); }
        }

        #endregion
    }

}
