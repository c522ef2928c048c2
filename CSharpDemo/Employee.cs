/*
 * Holds one employee record as a plain mutable data object, where each property reads and writes
 * its own private field without checks, so any value, including null strings, is stored as given.
 * New instances start with empty strings, number zero, Active true and gender Male.
 */
using System;

namespace Demo
{
	/// <summary>
	/// Summary description for Employee.
	/// </summary>
	public class Employee
	{
		private long m_lEmployeeNumber = 0;
		private string m_sFirstName = "";
		private string m_sSurName = "";
		/// <summary>
		/// Both date fields lack initializers, so they stay DateTime.MinValue until set, which
		/// looks the same as an explicit MinValue.
		/// </summary>
		private DateTime m_tHireDate;
		private DateTime m_tDateOfBirth;
		/// <summary>
		/// Male is also the enum's zero value, so the default matches an uninitialized
		/// KindOfGender.
		/// </summary>
		private KindOfGender m_eGender = Employee.KindOfGender.Male;
		private string m_sAddress = "";
		private string m_sSSN = "";
		private string m_sEmail = "";
		private bool m_bActive = true;

		public long EmployeeNumber
		{
			get
			{
				return m_lEmployeeNumber;
			}
			set
			{
				m_lEmployeeNumber = value;
			}
		}
		
		public string FirstName
		{
			get
			{
				return m_sFirstName;
			}
			set
			{
				m_sFirstName = value;
			}
		}
		
		public string SurName
		{
			get
			{
				return m_sSurName;
			}
			set
			{
				m_sSurName = value;
			}
		}
		
		public DateTime HireDate
		{
			get
			{
				return m_tHireDate;
			}
			set
			{
				m_tHireDate = value;
			}
		}
		
		public DateTime DateOfBirth
		{
			get
			{
				return m_tDateOfBirth;
			}
			set
			{
				m_tDateOfBirth = value;
			}
		}
		
		public KindOfGender Gender
		{
			get
			{
				return m_eGender;
			}
			set
			{
				m_eGender = value;
			}
		}
		
		public string Address
		{
			get
			{
				return m_sAddress;
			}
			set
			{
				m_sAddress = value;
			}
		}
		
		public string SSN
		{
			get
			{
				return m_sSSN;
			}
			set
			{
				m_sSSN = value;
			}
		}
		
		public string Email
		{
			get
			{
				return m_sEmail;
			}
			set
			{
				m_sEmail = value;
			}
		}
		
		public bool Active
		{
			get
			{
				return m_bActive;
			}
			set
			{
				m_bActive = value;
			}
		}
		
		/// <summary>
		/// Does nothing itself, so every default comes from the field initializers.
		/// </summary>
		public Employee()
		{
		}
		
		/// <summary>
		/// Nested, so outside code must name it Employee.KindOfGender.
		/// </summary>
		public enum KindOfGender
		{
			Male,
			Female
		}

	}
}
