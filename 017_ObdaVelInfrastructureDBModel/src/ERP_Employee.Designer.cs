using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_Employee")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ERP_Employee : EntityObject
    {
        #region Fields
        private global::System.Int32 _CountryId;
        private global::System.Int32 _CreatedById;
        private global::System.Int32 _CulturalLevelId;
        private global::System.String _CurrentAddress;
        private global::System.DateTime _DateJoin;
        private global::System.DateTime _DateOfBirth;
        private global::System.String _DayLeave;
        private global::System.Int32 _DepartmentId;
        private global::System.String _Editor;
        private global::System.String _Email;
        private global::System.Int32 _EmployeeID;
        private global::System.Int32 _ExpertiseLevelId;
        private global::System.String _FaceImage;
        private global::System.String _FileAttach;
        private global::System.String _FullName;
        private global::System.String _Height;
        private global::System.String _HomeAddress;
        private global::System.String _Homephone;
        private global::System.Int32 _Id;
        private global::System.DateTime _IdentityDate;
        private global::System.String _IdentityNumber;
        private global::System.String _IdentityPlace;
        private global::System.DateTime _LastEdit;
        private global::System.Int32 _ManageId;
        private global::System.Int32 _MarriedStateId;
        private global::System.Int32 _NationId;
        private global::System.String _Note;
        private global::System.Int32 _PlaceOfBirthId;
        private global::System.Int32 _ProvinceId;
        private global::System.Int32 _ReligionId;
        private global::System.String _TaxCode;
        private global::System.String _Telephone;
        private global::System.Int32 _TitleId;
        private global::System.String _Weight;
        private global::System.String _WorkingEmail;
        private global::System.String _WorkingPhone;
        #endregion

        #region Primitive Properties

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CountryId
        {
            get
            {
                return _CountryId;
            }
            set
            {
                ReportPropertyChanging("CountryId");
                _CountryId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CountryId");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedById");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CulturalLevelId
        {
            get
            {
                return _CulturalLevelId;
            }
            set
            {
                ReportPropertyChanging("CulturalLevelId");
                _CulturalLevelId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CulturalLevelId");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CurrentAddress
        {
            get
            {
                return _CurrentAddress;
            }
            set
            {
                ReportPropertyChanging("CurrentAddress");
                _CurrentAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CurrentAddress");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DateJoin
        {
            get
            {
                return _DateJoin;
            }
            set
            {
                ReportPropertyChanging("DateJoin");
                _DateJoin = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateJoin");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DateOfBirth
        {
            get
            {
                return _DateOfBirth;
            }
            set
            {
                ReportPropertyChanging("DateOfBirth");
                _DateOfBirth = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateOfBirth");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DayLeave
        {
            get
            {
                return _DayLeave;
            }
            set
            {
                ReportPropertyChanging("DayLeave");
                _DayLeave = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DayLeave");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DepartmentId
        {
            get
            {
                return _DepartmentId;
            }
            set
            {
                ReportPropertyChanging("DepartmentId");
                _DepartmentId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DepartmentId");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Editor
        {
            get
            {
                return _Editor;
            }
            set
            {
                ReportPropertyChanging("Editor");
                _Editor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Editor");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                ReportPropertyChanging("Email");
                _Email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Email");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EmployeeID
        {
            get
            {
                return _EmployeeID;
            }
            set
            {
                ReportPropertyChanging("EmployeeID");
                _EmployeeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EmployeeID");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ExpertiseLevelId
        {
            get
            {
                return _ExpertiseLevelId;
            }
            set
            {
                ReportPropertyChanging("ExpertiseLevelId");
                _ExpertiseLevelId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExpertiseLevelId");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FaceImage
        {
            get
            {
                return _FaceImage;
            }
            set
            {
                ReportPropertyChanging("FaceImage");
                _FaceImage = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FaceImage");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FileAttach
        {
            get
            {
                return _FileAttach;
            }
            set
            {
                ReportPropertyChanging("FileAttach");
                _FileAttach = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FileAttach");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FullName
        {
            get
            {
                return _FullName;
            }
            set
            {
                ReportPropertyChanging("FullName");
                _FullName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FullName");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Height
        {
            get
            {
                return _Height;
            }
            set
            {
                ReportPropertyChanging("Height");
                _Height = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Height");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HomeAddress
        {
            get
            {
                return _HomeAddress;
            }
            set
            {
                ReportPropertyChanging("HomeAddress");
                _HomeAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HomeAddress");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Homephone
        {
            get
            {
                return _Homephone;
            }
            set
            {
                ReportPropertyChanging("Homephone");
                _Homephone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Homephone");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime IdentityDate
        {
            get
            {
                return _IdentityDate;
            }
            set
            {
                ReportPropertyChanging("IdentityDate");
                _IdentityDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdentityDate");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IdentityNumber
        {
            get
            {
                return _IdentityNumber;
            }
            set
            {
                ReportPropertyChanging("IdentityNumber");
                _IdentityNumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IdentityNumber");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IdentityPlace
        {
            get
            {
                return _IdentityPlace;
            }
            set
            {
                ReportPropertyChanging("IdentityPlace");
                _IdentityPlace = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IdentityPlace");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime LastEdit
        {
            get
            {
                return _LastEdit;
            }
            set
            {
                ReportPropertyChanging("LastEdit");
                _LastEdit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastEdit");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ManageId
        {
            get
            {
                return _ManageId;
            }
            set
            {
                ReportPropertyChanging("ManageId");
                _ManageId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ManageId");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MarriedStateId
        {
            get
            {
                return _MarriedStateId;
            }
            set
            {
                ReportPropertyChanging("MarriedStateId");
                _MarriedStateId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MarriedStateId");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 NationId
        {
            get
            {
                return _NationId;
            }
            set
            {
                ReportPropertyChanging("NationId");
                _NationId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NationId");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Note
        {
            get
            {
                return _Note;
            }
            set
            {
                ReportPropertyChanging("Note");
                _Note = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Note");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PlaceOfBirthId
        {
            get
            {
                return _PlaceOfBirthId;
            }
            set
            {
                ReportPropertyChanging("PlaceOfBirthId");
                _PlaceOfBirthId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PlaceOfBirthId");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ProvinceId
        {
            get
            {
                return _ProvinceId;
            }
            set
            {
                ReportPropertyChanging("ProvinceId");
                _ProvinceId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProvinceId");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ReligionId
        {
            get
            {
                return _ReligionId;
            }
            set
            {
                ReportPropertyChanging("ReligionId");
                _ReligionId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReligionId");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TaxCode
        {
            get
            {
                return _TaxCode;
            }
            set
            {
                ReportPropertyChanging("TaxCode");
                _TaxCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TaxCode");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Telephone
        {
            get
            {
                return _Telephone;
            }
            set
            {
                ReportPropertyChanging("Telephone");
                _Telephone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Telephone");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TitleId
        {
            get
            {
                return _TitleId;
            }
            set
            {
                ReportPropertyChanging("TitleId");
                _TitleId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TitleId");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Weight
        {
            get
            {
                return _Weight;
            }
            set
            {
                ReportPropertyChanging("Weight");
                _Weight = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Weight");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WorkingEmail
        {
            get
            {
                return _WorkingEmail;
            }
            set
            {
                ReportPropertyChanging("WorkingEmail");
                _WorkingEmail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WorkingEmail");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WorkingPhone
        {
            get
            {
                return _WorkingPhone;
            }
            set
            {
                ReportPropertyChanging("WorkingPhone");
                _WorkingPhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WorkingPhone");
            }
        }
        #endregion

        #region Navigation Properties

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ERPModel", "FK_ERP_Startup_ERP_Employee", "ERP_Startup")]
        public EntityCollection<ERP_Startup> ERP_Startup
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ERP_Startup>("ERPModel.FK_ERP_Startup_ERP_Employee", "ERP_Startup");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ERP_Startup>("ERPModel.FK_ERP_Startup_ERP_Employee", "ERP_Startup", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ERPModel", "FK_ERP_UserLogin_ERP_Employee", "ERP_UserLogin")]
        public EntityCollection<ERP_UserLogin> ERP_UserLogin
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ERP_UserLogin>("ERPModel.FK_ERP_UserLogin_ERP_Employee", "ERP_UserLogin");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ERP_UserLogin>("ERPModel.FK_ERP_UserLogin_ERP_Employee", "ERP_UserLogin", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ERPModel", "FK_ERP_UserLogin_ERP_Employee1", "ERP_UserLogin")]
        public EntityCollection<ERP_UserLogin> ERP_UserLogin1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ERP_UserLogin>("ERPModel.FK_ERP_UserLogin_ERP_Employee1", "ERP_UserLogin");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ERP_UserLogin>("ERPModel.FK_ERP_UserLogin_ERP_Employee1", "ERP_UserLogin", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
