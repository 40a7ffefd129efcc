/*
 * Holds one exam entry as eight string values behind get/set properties, returning exactly what
 * callers assign with no checks or conversion.
 */
using System.Windows.Forms;


namespace 驾校管理系统.BLL
    {
    class ExamRecord
        {
        private string _id;
        private string _studentId;
        private string _subject;
        private string _examTime;
        private string _examScore;
        private string _operator;
        private string _remark;
        private string _deleteFlag;
        /// <summary>
        /// The empty constructor assigns nothing, so every property reads back as null until it is
        /// set.
        /// </summary>
        public ExamRecord()
            {
            }
        #region Model
        /// <summary>
        /// Property names are case-sensitive, so any lookup by name must use this lowercase
        /// spelling.
        /// </summary>
        public string id
            {
            set { _id = value; }
            get { return _id; }
            }
        public string StudentId
            {
            set { _studentId = value; }
            get { return _studentId; }
            }
        public string Subject
            {
            set { _subject = value; }
            get { return _subject; }
            }
        public string ExamTime
            {
            set { _examTime = value; }
            get { return _examTime; }
            }
        /// <summary>
        /// The score is kept as text, so no range is enforced, and a string comparison orders "9"
        /// after "10".
        /// </summary>
        public string ExamScore
            {
            set { _examScore = value; }
            get { return _examScore; }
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
        public string DeleteFlag
            {
            set { _deleteFlag = value; }
            get { return _deleteFlag; }
            }
        #endregion Model
        
        }
    }
