/*
 * Holds one record of nine text values. Each property simply reads and writes its own private
 * field, with no checks, conversion or defaults, so every value stays null until it is set.
 */
namespace 驾校管理系统.BLL
{
    class shouflc
    {
        private string _id;

        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _studentId;

        public string StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }
        private string _purchasedHours;

        public string PurchasedHours
        {
            get { return _purchasedHours; }
            set { _purchasedHours = value; }
        }
        private string _giftedHours;

        /// <summary>
        /// GiftedHours is stored separately from PurchasedHours, and nothing here adds or compares
        /// the two.
        /// </summary>
        public string GiftedHours
        {
            get { return _giftedHours; }
            set { _giftedHours = value; }
        }
        private string _unitPrice;

        public string UnitPrice
        {
            get { return _unitPrice; }
            set { _unitPrice = value; }
        }
        private string _amount;

        /// <summary>
        /// Amount is not computed from PurchasedHours and UnitPrice. Any agreement between these
        /// values, and any numeric parsing, has to happen outside this class.
        /// </summary>
        public string Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        private string _paymentTime;

        /// <summary>
        /// PaymentTime is plain text, so no date format is enforced here.
        /// </summary>
        public string PaymentTime
        {
            get { return _paymentTime; }
            set { _paymentTime = value; }
        }
        private string _operatorName;

        public string OperatorName
        {
            get { return _operatorName; }
            set { _operatorName = value; }
        }
        private string _remark;

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }
}
