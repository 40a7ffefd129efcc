/*
 * Holds one fuel purchase record as a plain set of string properties. Each property is a get/set
 * pair over its own private field, with no checks, conversion or logic between them. The class has
 * no access modifier, so it is internal to its assembly, and any field never set stays null.
 */
namespace 驾校管理系统.BLL
{
    class FuelRecord
    {
        private string _plateNumber;

        public string PlateNumber
        {
            get { return _plateNumber; }
            set { _plateNumber = value; }
        }

        /// <summary>
        /// Numeric-looking values such as this amount are kept as strings, so callers must parse
        /// them and handle empty or malformed text themselves.
        /// </summary>
        private string _fuelAmount;

        public string FuelAmount
        {
            get { return _fuelAmount; }
            set { _fuelAmount = value; }
        }
        private string _unit;

        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }
        private string _unitPrice;

        public string UnitPrice
        {
            get { return _unitPrice; }
            set { _unitPrice = value; }
        }
        private string _quantity;

        public string Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }
        private string _totalAmount;

        /// <summary>
        /// TotalAmount is stored on its own; nothing here derives it from UnitPrice and Quantity or
        /// keeps the three consistent.
        /// </summary>
        public string TotalAmount
        {
            get { return _totalAmount; }
            set { _totalAmount = value; }
        }
        private string _managerName;

        public string ManagerName
        {
            get { return _managerName; }
            set { _managerName = value; }
        }
        private string _productionCount;

        public string ProductionCount
        {
            get { return _productionCount; }
            set { _productionCount = value; }
        }
        private string _salesManagement;

        public string SalesManagement
        {
            get { return _salesManagement; }
            set { _salesManagement = value; }
        }
        /// <summary>
        /// CheckoutTime is text rather than a DateTime, so its format is whatever the caller
        /// assigns.
        /// </summary>
        private string _checkoutTime;

        public string CheckoutTime
        {
            get { return _checkoutTime; }
            set { _checkoutTime = value; }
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
