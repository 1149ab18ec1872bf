/*
 * Stores a SubjectType and several integer values as plain read-write properties over private
 * fields, with no validation or computed values.
 */
namespace ZenviRen
{
	internal class Subject
	{
		/// <summary>
		/// The constructor assigns nothing, so every int property starts at zero and SubjectType at
		/// its type's default until set.
		/// </summary>
		public Subject()
		{
        }
		private int gradeID;
		public int GradeID
		{
			get{return gradeID;}
			set{gradeID=value;}
		}
		private SubjectType subjectType;
		public SubjectType SubjectType
		{
			get{return subjectType;}
			set{subjectType=value;}
		}
		/// <summary>
		/// No setter checks its value, so any int, including a negative one, is stored as given.
		/// </summary>
		private int pens;
		public int Pens
		{
			get{return pens;}
			set{pens=value;}
		}
        private int threeDigit;
        public int ThreeDigit
        {
            get{return threeDigit;}
            set{threeDigit=value;}
        }
        private int twoDigit;
        public int TwoDigit
        {
            get{return twoDigit;}
            set{twoDigit=value;}
        }
        private int oneDigit;
        public int OneDigit
        {
            get{return oneDigit;}
            set{oneDigit=value;}
        }
        private int id;
        public int ID
        {
            get{return id;}
            set{id=value;}
        }
	}
}
