/*
 * Holds one person's record as a plain data carrier: identity, contact details, ID card, vehicle
 * type, license dates and number, subject, plate number and a delete flag. Every value is a string
 * kept in a private field and exposed through a get/set property. Nothing is converted, checked or
 * defaulted, so a new instance starts with every property null.
 */
using System.Data.SqlClient;

namespace 驾校管理系统.BLL
{
    /// <summary>
    /// 教练实体类
    /// </summary>
    class StudentInfo
    {
        #region 教练信息字段
        /// <summary>
        /// Each backing field is read and written only by its matching property below, so assigning
        /// a property and reading it back returns the same reference unchanged.
        /// </summary>
        private string _id;
        private string _studentNo;
        private string _fullName;
        private string _gender;
        private string _address;
        private string _phone;
        private string _remark;
        private string _idCardNumber;
        private string _vehicleType;
        /// <summary>
        /// The four date fields are plain text, not parsed dates: their format, and any rule that
        /// LicenseValidFrom comes before LicenseValidTo, are left to whoever fills or reads the
        /// record.
        /// </summary>
        private string _firstIssueDate;
        private string _workStartDate;
        private string _licenseValidFrom;
        private string _licenseValidTo;
        private string _drivingLicenseNo;
        private string _licenseScope;
        private string _subject;
        private string _plateNumber;
        private string _deleteFlag;
        #endregion

        #region 教练信息属性

        /// <summary>
        /// Unlike the other properties, this one is named in lowercase; callers must use the exact
        /// name id.
        /// </summary>
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }


        public string StudentNo
        {
            get { return _studentNo; }
            set { _studentNo = value; }
        }



        public string FullName
        {
            get { return _fullName; }
            set { _fullName = value; }
        }


        public string Gender
        {
            get { return _gender; }
            set { _gender = value; }
        }

        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }
        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }


        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }


        public string IdCardNumber
        {
            get { return _idCardNumber; }
            set { _idCardNumber = value; }
        }


        public string VehicleType
        {
            get { return _vehicleType; }
            set { _vehicleType = value; }
        }


        public string FirstIssueDate
        {
            get { return _firstIssueDate; }
            set { _firstIssueDate = value; }
        }


        public string WorkStartDate
        {
            get { return _workStartDate; }
            set { _workStartDate = value; }
        }


        public string LicenseValidFrom
        {
            get { return _licenseValidFrom; }
            set { _licenseValidFrom = value; }
        }

        public string LicenseValidTo
        {
            get { return _licenseValidTo; }
            set { _licenseValidTo = value; }
        }


        public string DrivingLicenseNo
        {
            get { return _drivingLicenseNo; }
            set { _drivingLicenseNo = value; }
        }


        public string LicenseScope
        {
            get { return _licenseScope; }
            set { _licenseScope = value; }
        }


        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }


        public string PlateNumber
        {
            get { return _plateNumber; }
            set { _plateNumber = value; }
        }


        /// <summary>
        /// The flag is stored as text with no meaning applied here, so how it marks a record as
        /// deleted depends on the code that sets and reads it.
        /// </summary>
        public string DeleteFlag
        {
            get { return _deleteFlag; }
            set { _deleteFlag = value; }
        }
        #endregion
    }
}
