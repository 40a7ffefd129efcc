/*
 * Carries one training appointment as plain strings. Each property reads and writes its own
 * backing field with no checks, so parsing, formatting and keeping the values consistent are left
 * to callers.
 */
using 驾校管理系统.BLL;
namespace 驾校管理系统.BLL
{
    class TrainingAppointment
    {
        /// <summary>
        /// Leaves every field null until a caller sets it.
        /// </summary>
        public TrainingAppointment()
        {

        }
        private string studentId;
        public string StudentId
        {
            get { return studentId; }
            set { studentId = value; }
        }
        private string trainingSubject;
        public string TrainingSubject
        {
            get { return trainingSubject; }
            set { trainingSubject = value; }
        }
        private string appointmentTime;
        public string AppointmentTime
        {
            get { return appointmentTime; }
            set { appointmentTime = value; }
        }
        private string duration;
        public string Duration
        {
            get { return duration; }
            set { duration = value; }
        }
        /// <summary>
        /// Stored on its own. Nothing here computes it from AppointmentTime and Duration, so
        /// callers must keep the three in step.
        /// </summary>
        private string endTime;
        public string EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        /// <summary>
        /// The backing field is named differently from the property because operator is a C#
        /// keyword.
        /// </summary>
        private string operatorName;
        public string Operator
        {
            get { return operatorName; }
            set { operatorName = value; }
        }
        private string remark;
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
    }
}
