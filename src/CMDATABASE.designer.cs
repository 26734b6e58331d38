#pragma warning disable 1591

namespace CreditManagement
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	public partial class CMDataClassDataContext : System.Data.Linq.DataContext
	{
		public static CMDataClassDataContext _instance;

		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public CMDataClassDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["WebCreditManagementConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public CMDataClassDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public CMDataClassDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public CMDataClassDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public CMDataClassDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public static CMDataClassDataContext Instance { 
			get {
				// One context per web request: a DataContext is not thread-safe and keeps what it reads.
				var items = System.Web.HttpContext.Current.Items;
				if (items[typeof(CMDataClassDataContext)] == null)
				{
					items[typeof(CMDataClassDataContext)] = new CMDataClassDataContext();
				}
                return (CMDataClassDataContext)items[typeof(CMDataClassDataContext)];
			} 
		}

        public bool isConnected() {
            return this.DatabaseExists();
        }

		static partial void OnCreated();

		public System.Data.Linq.Table<tblStudent> tblStudents
		{
			get
			{
				return this.GetTable<tblStudent>();
			}
		}
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SP_LIST_ALL")]
        public ISingleResult<SP_LIST_ALLResult> SP_LIST_ALL([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string courcesName)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), courcesName);
            return ((ISingleResult<SP_LIST_ALLResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GET_LIST_STUDENT")]
        public ISingleResult<GET_LIST_STUDENTResult> GET_LIST_STUDENT()
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
            return ((ISingleResult<GET_LIST_STUDENTResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SEARCH_BY_NAME_CODESTU_COURSENAME")]
        public ISingleResult<SEARCH_BY_NAME_CODESTU_COURSENAMEResult> SEARCH_BY_NAME_CODESTU_COURSENAME([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(10)")] string stuid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string stufname, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] string courcesName)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stuid, stufname, courcesName);
            return ((ISingleResult<SEARCH_BY_NAME_CODESTU_COURSENAMEResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SP_CHECK_STUDENT_ID")]
        public ISingleResult<SP_CHECK_STUDENT_IDResult> SP_CHECK_STUDENT_ID()
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
            return ((ISingleResult<SP_CHECK_STUDENT_IDResult>)(result.ReturnValue));
        }
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblStudent")]
	public partial class tblStudent : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _StuID;
		
		private string _StuFirstName;
		
		private string _StuLastName;
		
		private System.Nullable<System.DateTime> _DateofBirth;
		
		private string _ClassID;
		
		private string _Email;
		
		private string _Address;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnStuIDChanging(string value);
    partial void OnStuIDChanged();
    partial void OnStuFirstNameChanging(string value);
    partial void OnStuFirstNameChanged();
    partial void OnStuLastNameChanging(string value);
    partial void OnStuLastNameChanged();
    partial void OnDateofBirthChanging(System.Nullable<System.DateTime> value);
    partial void OnDateofBirthChanged();
    partial void OnClassIDChanging(string value);
    partial void OnClassIDChanged();
    partial void OnEmailChanging(string value);
    partial void OnEmailChanged();
    partial void OnAddressChanging(string value);
    partial void OnAddressChanged();
    #endregion
		
		public tblStudent()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StuID", DbType="NVarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string StuID
		{
			get
			{
				return this._StuID;
			}
			set
			{
				if ((this._StuID != value))
				{
					this.OnStuIDChanging(value);
					this.SendPropertyChanging();
					this._StuID = value;
					this.SendPropertyChanged("StuID");
					this.OnStuIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StuFirstName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string StuFirstName
		{
			get
			{
				return this._StuFirstName;
			}
			set
			{
				if ((this._StuFirstName != value))
				{
					this.OnStuFirstNameChanging(value);
					this.SendPropertyChanging();
					this._StuFirstName = value;
					this.SendPropertyChanged("StuFirstName");
					this.OnStuFirstNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StuLastName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string StuLastName
		{
			get
			{
				return this._StuLastName;
			}
			set
			{
				if ((this._StuLastName != value))
				{
					this.OnStuLastNameChanging(value);
					this.SendPropertyChanging();
					this._StuLastName = value;
					this.SendPropertyChanged("StuLastName");
					this.OnStuLastNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateofBirth", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateofBirth
		{
			get
			{
				return this._DateofBirth;
			}
			set
			{
				if ((this._DateofBirth != value))
				{
					this.OnDateofBirthChanging(value);
					this.SendPropertyChanging();
					this._DateofBirth = value;
					this.SendPropertyChanged("DateofBirth");
					this.OnDateofBirthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassID", DbType="NVarChar(50)")]
		public string ClassID
		{
			get
			{
				return this._ClassID;
			}
			set
			{
				if ((this._ClassID != value))
				{
					this.OnClassIDChanging(value);
					this.SendPropertyChanging();
					this._ClassID = value;
					this.SendPropertyChanged("ClassID");
					this.OnClassIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(100)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.OnEmailChanging(value);
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
					this.OnEmailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="NVarChar(250)")]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this.OnAddressChanging(value);
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
					this.OnAddressChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	public class SP_LIST_ALLResult
	{
		
		private int _ProgramID;
		
		private string _ProgramName;
		
		private int _CertificateID;
		
		private string _StuID;
		
		private string _CourcesID;
		
		private string _CourcesName;
		
		private System.Nullable<decimal> _Score;
		
		private System.Nullable<System.DateTime> _StartDate;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private System.Nullable<System.DateTime> _IssueDate;
		
		private System.Nullable<int> _ProgramID1;
		
		private string _Comment;
		
		private string _Image;
		
		private string _StuID1;
		
		private string _StuFirstName;
		
		private string _StuLastName;
		
		private System.Nullable<System.DateTime> _DateofBirth;
		
		private string _ClassID;
		
		private string _Email;
		
		private string _Address;
		
		public SP_LIST_ALLResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgramID", DbType="Int NOT NULL")]
		public int ProgramID
		{
			get
			{
				return this._ProgramID;
			}
			set
			{
				if ((this._ProgramID != value))
				{
					this._ProgramID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgramName", DbType="NVarChar(50)")]
		public string ProgramName
		{
			get
			{
				return this._ProgramName;
			}
			set
			{
				if ((this._ProgramName != value))
				{
					this._ProgramName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertificateID", DbType="Int NOT NULL")]
		public int CertificateID
		{
			get
			{
				return this._CertificateID;
			}
			set
			{
				if ((this._CertificateID != value))
				{
					this._CertificateID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StuID", DbType="NVarChar(10)")]
		public string StuID
		{
			get
			{
				return this._StuID;
			}
			set
			{
				if ((this._StuID != value))
				{
					this._StuID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourcesID", DbType="NVarChar(50)")]
		public string CourcesID
		{
			get
			{
				return this._CourcesID;
			}
			set
			{
				if ((this._CourcesID != value))
				{
					this._CourcesID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourcesName", DbType="NVarChar(200)")]
		public string CourcesName
		{
			get
			{
				return this._CourcesName;
			}
			set
			{
				if ((this._CourcesName != value))
				{
					this._CourcesName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Score", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Score
		{
			get
			{
				return this._Score;
			}
			set
			{
				if ((this._Score != value))
				{
					this._Score = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this._StartDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this._EndDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IssueDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> IssueDate
		{
			get
			{
				return this._IssueDate;
			}
			set
			{
				if ((this._IssueDate != value))
				{
					this._IssueDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgramID1", DbType="Int")]
		public System.Nullable<int> ProgramID1
		{
			get
			{
				return this._ProgramID1;
			}
			set
			{
				if ((this._ProgramID1 != value))
				{
					this._ProgramID1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(500)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this._Comment = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Image", DbType="NVarChar(50)")]
		public string Image
		{
			get
			{
				return this._Image;
			}
			set
			{
				if ((this._Image != value))
				{
					this._Image = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StuID1", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string StuID1
		{
			get
			{
				return this._StuID1;
			}
			set
			{
				if ((this._StuID1 != value))
				{
					this._StuID1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StuFirstName", DbType="NVarChar(50)")]
		public string StuFirstName
		{
			get
			{
				return this._StuFirstName;
			}
			set
			{
				if ((this._StuFirstName != value))
				{
					this._StuFirstName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StuLastName", DbType="NVarChar(50)")]
		public string StuLastName
		{
			get
			{
				return this._StuLastName;
			}
			set
			{
				if ((this._StuLastName != value))
				{
					this._StuLastName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateofBirth", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateofBirth
		{
			get
			{
				return this._DateofBirth;
			}
			set
			{
				if ((this._DateofBirth != value))
				{
					this._DateofBirth = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassID", DbType="NVarChar(50)")]
		public string ClassID
		{
			get
			{
				return this._ClassID;
			}
			set
			{
				if ((this._ClassID != value))
				{
					this._ClassID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(100)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this._Email = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="NVarChar(250)")]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this._Address = value;
				}
			}
		}
	}
	
	public class GET_LIST_STUDENTResult
	{
		
		private string _StuID;
		
		private string _StuFirstName;
		
		private string _StuLastName;
		
		private System.Nullable<System.DateTime> _DateofBirth;
		
		private string _ClassID;
		
		private string _Email;
		
		private string _Address;
		
		public GET_LIST_STUDENTResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StuID", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string StuID
		{
			get
			{
				return this._StuID;
			}
			set
			{
				if ((this._StuID != value))
				{
					this._StuID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StuFirstName", DbType="NVarChar(50)")]
		public string StuFirstName
		{
			get
			{
				return this._StuFirstName;
			}
			set
			{
				if ((this._StuFirstName != value))
				{
					this._StuFirstName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StuLastName", DbType="NVarChar(50)")]
		public string StuLastName
		{
			get
			{
				return this._StuLastName;
			}
			set
			{
				if ((this._StuLastName != value))
				{
					this._StuLastName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateofBirth", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateofBirth
		{
			get
			{
				return this._DateofBirth;
			}
			set
			{
				if ((this._DateofBirth != value))
				{
					this._DateofBirth = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassID", DbType="NVarChar(50)")]
		public string ClassID
		{
			get
			{
				return this._ClassID;
			}
			set
			{
				if ((this._ClassID != value))
				{
					this._ClassID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(100)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this._Email = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="NVarChar(250)")]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this._Address = value;
				}
			}
		}
	}
	
	public class SEARCH_BY_NAME_CODESTU_COURSENAMEResult
	{
		
		private int _ProgramID;
		
		private string _ProgramName;
		
		private int _CertificateID;
		
		private string _StuID;
		
		private string _CourcesID;
		
		private string _CourcesName;
		
		private System.Nullable<decimal> _Score;
		
		private System.Nullable<System.DateTime> _StartDate;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private System.Nullable<System.DateTime> _IssueDate;
		
		private System.Nullable<int> _ProgramID1;
		
		private string _Comment;
		
		private string _Image;
		
		private string _StuID1;
		
		private string _StuFirstName;
		
		private string _StuLastName;
		
		private System.Nullable<System.DateTime> _DateofBirth;
		
		private string _ClassID;
		
		private string _Email;
		
		private string _Address;
		
		public SEARCH_BY_NAME_CODESTU_COURSENAMEResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgramID", DbType="Int NOT NULL")]
		public int ProgramID
		{
			get
			{
				return this._ProgramID;
			}
			set
			{
				if ((this._ProgramID != value))
				{
					this._ProgramID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgramName", DbType="NVarChar(50)")]
		public string ProgramName
		{
			get
			{
				return this._ProgramName;
			}
			set
			{
				if ((this._ProgramName != value))
				{
					this._ProgramName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertificateID", DbType="Int NOT NULL")]
		public int CertificateID
		{
			get
			{
				return this._CertificateID;
			}
			set
			{
				if ((this._CertificateID != value))
				{
					this._CertificateID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StuID", DbType="NVarChar(10)")]
		public string StuID
		{
			get
			{
				return this._StuID;
			}
			set
			{
				if ((this._StuID != value))
				{
					this._StuID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourcesID", DbType="NVarChar(50)")]
		public string CourcesID
		{
			get
			{
				return this._CourcesID;
			}
			set
			{
				if ((this._CourcesID != value))
				{
					this._CourcesID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourcesName", DbType="NVarChar(200)")]
		public string CourcesName
		{
			get
			{
				return this._CourcesName;
			}
			set
			{
				if ((this._CourcesName != value))
				{
					this._CourcesName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Score", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Score
		{
			get
			{
				return this._Score;
			}
			set
			{
				if ((this._Score != value))
				{
					this._Score = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this._StartDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this._EndDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IssueDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> IssueDate
		{
			get
			{
				return this._IssueDate;
			}
			set
			{
				if ((this._IssueDate != value))
				{
					this._IssueDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgramID1", DbType="Int")]
		public System.Nullable<int> ProgramID1
		{
			get
			{
				return this._ProgramID1;
			}
			set
			{
				if ((this._ProgramID1 != value))
				{
					this._ProgramID1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(500)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this._Comment = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Image", DbType="NVarChar(50)")]
		public string Image
		{
			get
			{
				return this._Image;
			}
			set
			{
				if ((this._Image != value))
				{
					this._Image = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StuID1", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string StuID1
		{
			get
			{
				return this._StuID1;
			}
			set
			{
				if ((this._StuID1 != value))
				{
					this._StuID1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StuFirstName", DbType="NVarChar(50)")]
		public string StuFirstName
		{
			get
			{
				return this._StuFirstName;
			}
			set
			{
				if ((this._StuFirstName != value))
				{
					this._StuFirstName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StuLastName", DbType="NVarChar(50)")]
		public string StuLastName
		{
			get
			{
				return this._StuLastName;
			}
			set
			{
				if ((this._StuLastName != value))
				{
					this._StuLastName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateofBirth", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateofBirth
		{
			get
			{
				return this._DateofBirth;
			}
			set
			{
				if ((this._DateofBirth != value))
				{
					this._DateofBirth = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassID", DbType="NVarChar(50)")]
		public string ClassID
		{
			get
			{
				return this._ClassID;
			}
			set
			{
				if ((this._ClassID != value))
				{
					this._ClassID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(100)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this._Email = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="NVarChar(250)")]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this._Address = value;
				}
			}
		}
	}
	
	public class SP_CHECK_STUDENT_IDResult
	{
		
		private string _StuID;
		
		public SP_CHECK_STUDENT_IDResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StuID", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string StuID
		{
			get
			{
				return this._StuID;
			}
			set
			{
				if ((this._StuID != value))
				{
					this._StuID = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
