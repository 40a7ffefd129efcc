/*
 * Holds one enrolled student's details as string properties, each a get/set pair over a private
 * field with no validation or conversion. The class is internal to its assembly, and unset
 * properties stay null.
 */
namespace 驾校管理系统.BLL
{
    class Student
    {
        /// <summary>
        /// 报名学员信息
        /// </summary>
        private string _id;

        /// <summary>
        /// The lowercase id property is a separate value from StudentNumber; the class does not
        /// link them or check one against the other.
        /// </summary>
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _studentNumber;

        public string StudentNumber
        {
            get { return _studentNumber; }
            set { _studentNumber = value; }
        }
        private string _name;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _gender;

        public string Gender
        {
            get { return _gender; }
            set { _gender = value; }
        }
        private string _age;

        /// <summary>
        /// Age is text, as is EnrollmentDate, so parsing, ranges and formats are left to callers;
        /// an age of "abc" is accepted as is.
        /// </summary>
        public string Age
        {
            get { return _age; }
            set { _age = value; }
        }
        private string _idCardNumber;

        /// <summary>
        /// IdCardNumber is stored without any length or format test.
        /// </summary>
        public string IdCardNumber
        {
            get { return _idCardNumber; }
            set { _idCardNumber = value; }
        }
        private string _enrollmentDate;

        public string EnrollmentDate
        {
            get { return _enrollmentDate; }
            set { _enrollmentDate = value; }
        }
        private string _requestedVehicleType;

        public string RequestedVehicleType
        {
            get { return _requestedVehicleType; }
            set { _requestedVehicleType = value; }
        }
        private string _phoneNumber;

        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set { _phoneNumber = value; }
        }
        private string _traineeCategory;

        public string TraineeCategory
        {
            get { return _traineeCategory; }
            set { _traineeCategory = value; }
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
        private string _address;

        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }
        /// <summary>
        /// DeletedFlag only stores a marker string. Nothing in this class hides or filters a
        /// student whose flag is set, so any soft-delete handling lies with the code that reads it.
        /// </summary>
        private string _deletedFlag;

        public string DeletedFlag
        {
            get { return _deletedFlag; }
            set { _deletedFlag = value; }
        }
    }
}
