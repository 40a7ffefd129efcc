/*
 * Holds one registration entry as five string values behind get/set properties, storing and
 * returning exactly what callers assign with no checks.
 */
using System.Windows.Forms;

namespace 驾校管理系统.BLL
{
    class RegistrationRecord
    {
        private string _studentId;
        private string _recordId;
        private string _registerTime;
        private string _operator;
        private string _remark;
        /// <summary>
        /// The empty constructor leaves every field null, so properties that are never set read
        /// back as null.
        /// </summary>
        public RegistrationRecord()
        {
        }
        #region Model
        public string StudentId
        {
            set { _studentId = value; }
            get { return _studentId; }
        }
        public string RecordId
        {
            set { _recordId = value; }
            get { return _recordId; }
        }
        /// <summary>
        /// The time is plain text, so no date parsing or format check happens here.
        /// </summary>
        public string RegisterTime
        {
            set { _registerTime = value; }
            get { return _registerTime; }
        }
        public string Operator
        {
            set { _operator = value; }
            get { return _operator; }
        }
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        #endregion Model

    }
}
