/*
 * Carries one cash journal entry between layers: a debtor and a creditor with their types and
 * settlement accounts, an amount, bank details, order and trip references, and separate collected,
 * paid and turn-in steps, each with its own operator and time. Every property is a plain get/set,
 * so no rule ties fields together; setting IsDebtorTurnIn, for instance, fills neither
 * DebtorTurnInOperator nor its time, and nothing here computes Balance. Later members add display
 * names, aggregate amounts and nested Order and JournalAccount objects. Every property except
 * OldVersion carries DataMember, so only OldVersion is left out of data-contract serialization.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [Serializable()]
    [DataContract()]
    public class CashJournalAccount : ModelBase<CashJournalAccount>, IModel
    {
        #region Model

            /// <summary>
            /// Strings start null and the nullable DateTime fields start null, so an unset time can
            /// be told apart from a real date.
            /// </summary>
            private string _id;
            private string _serianumber;
            private string _journalaccountserianumber;
            private string _orderid;
            private string _tripid;
            private string _debtor;
            private string _debtortype;
            private string _debtorsettleaccountid;
            private string _creditor;
            private string _creditortype;
            private string _creditorsettleaccountid;
            private string _settlementtype;
            private string _bankname;
            private string _banknum;
            private string _jourtype;
            private string _collectiontype;
            /// <summary>
            /// These explicit initial values match the type defaults: a new entry has amount 0 and
            /// neither side marked as turned in.
            /// </summary>
            private decimal _amount=0m;
            private bool _isdebtorturnin=false;
            private bool _iscreditorturnin=false;
            private DateTime? _businessdate;
            private string _operator;
            private DateTime? _operattime;
            private string _collectedoperator;
            private string _collectedoperatorname;
            private DateTime? _collectedoperattime;
            private string _paidoperator;
            private string _paidoperatorname;
            private DateTime? _paidoperattime;
            private string _debtorturninoperator;
            private DateTime? _debtorturninoperattime;
            private string _creditorturninoperator;
            private DateTime? _creditorturninoperattime;
            private string _branchid;
            private string _companyid;
            private string _summary;
            private string _remark;
            private int _version;

            /// <summary>
            /// Nothing here checks ID for null or duplicates; uniqueness rests with whoever assigns
            /// it.
            /// </summary>
            [DataMember()]
            public string ID
            {
                set{ _id=value;}
                get{return _id;}
            }
            [DataMember()]
            public string SeriaNumber
            {
                set{ _serianumber=value;}
                get{return _serianumber;}
            }
            [DataMember()]
            public string JournalAccountSeriaNumber
            {
                set{ _journalaccountserianumber=value;}
                get{return _journalaccountserianumber;}
            }
            [DataMember()]
            public string OrderID
            {
                set{ _orderid=value;}
                get{return _orderid;}
            }
            [DataMember()]
            public string TripID
            {
                set{ _tripid=value;}
                get{return _tripid;}
            }
            /// <summary>
            /// Debtor, DebtorType and DebtorSettleAccountID are independent strings with no
            /// cross-check, so a debtor can be set without a type or account; the Creditor trio
            /// below works the same way.
            /// </summary>
            [DataMember()]
            public string Debtor
            {
                set{ _debtor=value;}
                get{return _debtor;}
            }
            [DataMember()]
            public string DebtorType
            {
                set{ _debtortype=value;}
                get{return _debtortype;}
            }
            [DataMember()]
            public string DebtorSettleAccountID
            {
                set{ _debtorsettleaccountid=value;}
                get{return _debtorsettleaccountid;}
            }
            [DataMember()]
            public string Creditor
            {
                set{ _creditor=value;}
                get{return _creditor;}
            }
            [DataMember()]
            public string CreditorType
            {
                set{ _creditortype=value;}
                get{return _creditortype;}
            }
            [DataMember()]
            public string CreditorSettleAccountID
            {
                set{ _creditorsettleaccountid=value;}
                get{return _creditorsettleaccountid;}
            }
            [DataMember()]
            public string SettlementType
            {
                set{ _settlementtype=value;}
                get{return _settlementtype;}
            }
            [DataMember()]
            public string BankName
            {
                set{ _bankname=value;}
                get{return _bankname;}
            }
            [DataMember()]
            public string BankNum
            {
                set{ _banknum=value;}
                get{return _banknum;}
            }
            [DataMember()]
            public string JourType
            {
                set{ _jourtype=value;}
                get{return _jourtype;}
            }
            [DataMember()]
            public string CollectionType
            {
                set{ _collectiontype=value;}
                get{return _collectiontype;}
            }
            /// <summary>
            /// The setter stores any decimal unchecked, so zero and negative amounts are kept as
            /// given.
            /// </summary>
            [DataMember()]
            public decimal Amount
            {
                set{ _amount=value;}
                get{return _amount;}
            }
            /// <summary>
            /// The two turn-in flags are separate, so an entry can be marked turned in by one side,
            /// both or neither; each side's operator and time fields further down are not set along
            /// with its flag.
            /// </summary>
            [DataMember()]
            public bool IsDebtorTurnIn
            {
                set{ _isdebtorturnin=value;}
                get{return _isdebtorturnin;}
            }
            [DataMember()]
            public bool IsCreditorTurnIn
            {
                set{ _iscreditorturnin=value;}
                get{return _iscreditorturnin;}
            }
            [DataMember()]
            public DateTime? BusinessDate
            {
                set{ _businessdate=value;}
                get{return _businessdate;}
            }
            [DataMember()]
            public string Operator
            {
                set{ _operator=value;}
                get{return _operator;}
            }
            [DataMember()]
            public DateTime? OperatTime
            {
                set{ _operattime=value;}
                get{return _operattime;}
            }
            /// <summary>
            /// The collected and paid steps each keep an operator ID, an operator name and a time;
            /// the name is stored beside the ID and nothing here keeps the two in agreement.
            /// </summary>
            [DataMember()]
            public string CollectedOperator
            {
                set{ _collectedoperator=value;}
                get{return _collectedoperator;}
            }
            [DataMember()]
            public string CollectedOperatorName
            {
                set{ _collectedoperatorname=value;}
                get{return _collectedoperatorname;}
            }
            [DataMember()]
            public DateTime? CollectedOperatTime
            {
                set{ _collectedoperattime=value;}
                get{return _collectedoperattime;}
            }
            [DataMember()]
            public string PaidOperator
            {
                set{ _paidoperator=value;}
                get{return _paidoperator;}
            }
            [DataMember()]
            public string PaidOperatorName
            {
                set{ _paidoperatorname=value;}
                get{return _paidoperatorname;}
            }
            [DataMember()]
            public DateTime? PaidOperatTime
            {
                set{ _paidoperattime=value;}
                get{return _paidoperattime;}
            }
            [DataMember()]
            public string DebtorTurnInOperator
            {
                set{ _debtorturninoperator=value;}
                get{return _debtorturninoperator;}
            }
            [DataMember()]
            public DateTime? DebtorTurnInOperatTime
            {
                set{ _debtorturninoperattime=value;}
                get{return _debtorturninoperattime;}
            }
            [DataMember()]
            public string CreditorTurnInOperator
            {
                set{ _creditorturninoperator=value;}
                get{return _creditorturninoperator;}
            }
            [DataMember()]
            public DateTime? CreditorTurnInOperatTime
            {
                set{ _creditorturninoperattime=value;}
                get{return _creditorturninoperattime;}
            }
            [DataMember()]
            public string BranchID
            {
                set{ _branchid=value;}
                get{return _branchid;}
            }
            [DataMember()]
            public string CompanyID
            {
                set{ _companyid=value;}
                get{return _companyid;}
            }
            [DataMember()]
            public string Summary
            {
                set{ _summary=value;}
                get{return _summary;}
            }
            [DataMember()]
            public string Remark
            {
                set{ _remark=value;}
                get{return _remark;}
            }
            [DataMember()]
            public int Version
            {
                set{ _version=value;}
                get{return _version;}
            }
            /// <summary>
            /// Kept apart from Version and not a DataMember, so data-contract serialization drops
            /// it and a deserialized entry reads 0.
            /// </summary>
            public int OldVersion
            {
                get;set;
            }

        #endregion Model
        /// <summary>
        /// Passes this instance to the inherited ModelBase DeepClone overload and returns its
        /// result typed as CashJournalAccount.
        /// </summary>
        public CashJournalAccount DeepClone()
        {
            return DeepClone(this);
        }


        /// <summary>
        /// Display names for the debtor, creditor, branch, company and operator; none is derived
        /// from the matching ID field here, so each holds only what a caller stores and may be null
        /// while its ID is set.
        /// </summary>
        private string _debtorname;
        [DataMember()]
        public string DebtorName
        {
            get { return _debtorname; }
            set { _debtorname = value; }
        }
        private string _creditorname;
        [DataMember()]
        public string CreditorName
        {
            get { return _creditorname; }
            set { _creditorname = value; }
        }
        private string _branchname;
        [DataMember()]
        public string BranchName
        {
            get { return _branchname; }
            set { _branchname = value; }
        }
        private string _companyname;
        [DataMember()]
        public string CompanyName
        {
            get { return _companyname; }
            set { _companyname = value; }
        }
        private string _operatorname;
        [DataMember()]
        public string OperatorName
        {
            get { return _operatorname; }
            set { _operatorname = value; }
        }
        /// <summary>
        /// The turn-in operator names are set separately from DebtorTurnInOperator and
        /// CreditorTurnInOperator, so a name can be null while its ID is present, or the reverse.
        /// </summary>
        private string _debtorturninoperatorname;
        [DataMember()]
        public string DebtorTurnInOperatorName
        {
            get { return _debtorturninoperatorname; }
            set { _debtorturninoperatorname = value; }
        }
        private string _creditorturninoperatorname;
        [DataMember()]
        public string CreditorTurnInOperatorName
        {
            get { return _creditorturninoperatorname; }
            set { _creditorturninoperatorname = value; }
        }


        #region 冗余


        /// <summary>
        /// CollectAmount, PayAmount and Balance are separate decimals starting at 0; none is
        /// computed from Amount or from the others here, so for example a Balance read back is
        /// whatever a caller stored, not CollectAmount minus PayAmount.
        /// </summary>
        private decimal _collectamount;
        [DataMember()]
        public decimal CollectAmount
        {
            get { return _collectamount; }
            set { _collectamount = value; }
        }
        private decimal _payamount;
        [DataMember()]
        public decimal PayAmount
        {
            get { return _payamount; }
            set { _payamount = value; }
        }
        private decimal _balance;
        [DataMember()]
        public decimal Balance
        {
            get { return _balance; }
            set { _balance = value; }
        }

        /// <summary>
        /// IsTurnIn is a single flag beside IsDebtorTurnIn and IsCreditorTurnIn and is not derived
        /// from them; IsTurnInCN is a separate string, so the flag and its text agree only if the
        /// code that fills them keeps them in step.
        /// </summary>
        private bool _isTurnIn;
        [DataMember()]
        public bool IsTurnIn
        {
            get { return _isTurnIn; }
            set { _isTurnIn = value; }
        }
        private string _isTurnInCN;
        [DataMember()]
        public string IsTurnInCN
        {
            get { return _isTurnInCN; }
            set { _isTurnInCN = value; }
        }
        /// <summary>
        /// TurnInOperatorName and TurnInOperatTime likewise stand apart from the debtor and
        /// creditor turn-in fields and are not filled from them.
        /// </summary>
        private string _turnInOperatorName;
        [DataMember()]
        public string TurnInOperatorName
        {
            get { return _turnInOperatorName; }
            set { _turnInOperatorName = value; }
        }
        private DateTime? _turnInOperatTime;
        [DataMember()]
        public DateTime? TurnInOperatTime
        {
            get { return _turnInOperatTime; }
            set { _turnInOperatTime = value; }
        }
        /// <summary>
        /// Holds a whole Order object beside the OrderID string; the two are not linked here, so
        /// Order may be null while OrderID is set. As a DataMember, an Order that is set is
        /// serialized together with this entry.
        /// </summary>
        private Order _order;
        [DataMember()]
        public Order Order
        {
            get { return _order; }
            set { _order = value; }
        }

        /// <summary>
        /// The JournalAccount object and the JournalAccountSeriaNumber string are likewise
        /// unlinked; when set, the object is serialized with the entry.
        /// </summary>
        private JournalAccount _journalaccount;
        [DataMember()]
        public JournalAccount JournalAccount
        {
            get { return _journalaccount; }
            set { _journalaccount = value; }
        }




        #endregion
    }
}
