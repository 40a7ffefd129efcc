/*
 * Holds one exam record as seven string values, each exposed through a get/set property that reads
 * and writes its own private field with no checks or conversion.
 */
namespace 驾校管理系统.BLL
{
    /// <summary>
    /// The class has default internal accessibility, so only code in the same assembly can use it.
    /// </summary>
    class ExamResult
    {
        /// <summary>
        /// Each of these fields is read and written only by its matching property below.
        /// </summary>
        private string _id;
        private string _xyid;
        private string _km;
        private string _ksrq;
        private string _ksjg;
        private string _czy;
        private string _bz;
        /// <summary>
        /// Every field stays null until its setter is called, so readers must allow for null
        /// values.
        /// </summary>
        public ExamResult()
        {
        }


        public string id
        {
            get
            {
                return _id;
            }

            set
            {
                _id = value;
            }
        }

        public string StudentId
        {
            get
            {
                return _xyid;
            }

            set
            {
                _xyid = value;
            }
        }

        public string Subject
        {
            get
            {
                return _km;
            }

            set
            {
                _km = value;
            }
        }

        /// <summary>
        /// The date is kept as plain text, and nothing here parses or checks its format.
        /// </summary>
        public string ExamDate
        {
            get
            {
                return _ksrq;
            }

            set
            {
                _ksrq = value;
            }
        }

        /// <summary>
        /// Any string is accepted here, including null or empty.
        /// </summary>
        public string Grade
        {
            get
            {
                return _ksjg;
            }

            set
            {
                _ksjg = value;
            }
        }

        public string Operator
        {
            get
            {
                return _czy;
            }

            set
            {
                _czy = value;
            }
        }
    

        public string Remark
        {
            get
            {
                return _bz;
            }

            set
            {
                _bz = value;
            }
        }
    }
}
