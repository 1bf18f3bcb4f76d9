using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_Configuration")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ERP_Configuration : EntityObject
    {
        #region Fields
        private global::System.Boolean _AllowUserEdit;
        private Nullable<global::System.Int32> _CenterId;
        private global::System.String _DefaultValue;
        private global::System.String _Descripsion;
        private global::System.Int32 _Id;
        private global::System.String _Module;
        private global::System.String _Name;
        private global::System.Int32 _Scope;
        private global::System.String _TypeValue;
        private Nullable<global::System.Int32> _UserId;
        private global::System.String _Value;
        #endregion

        #region Primitive Properties

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean AllowUserEdit
        {
            get
            {
                return _AllowUserEdit;
            }
            set
            {
                ReportPropertyChanging("AllowUserEdit");
                _AllowUserEdit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AllowUserEdit");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CenterId
        {
            get
            {
                return _CenterId;
            }
            set
            {
                ReportPropertyChanging("CenterId");
                _CenterId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CenterId");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DefaultValue
        {
            get
            {
                return _DefaultValue;
            }
            set
            {
                ReportPropertyChanging("DefaultValue");
                _DefaultValue = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DefaultValue");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Descripsion
        {
            get
            {
                return _Descripsion;
            }
            set
            {
                ReportPropertyChanging("Descripsion");
                _Descripsion = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Descripsion");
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

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Module
        {
            get
            {
                return _Module;
            }
            set
            {
                ReportPropertyChanging("Module");
                _Module = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Module");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Scope
        {
            get
            {
                return _Scope;
            }
            set
            {
                ReportPropertyChanging("Scope");
                _Scope = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Scope");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TypeValue
        {
            get
            {
                return _TypeValue;
            }
            set
            {
                ReportPropertyChanging("TypeValue");
                _TypeValue = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TypeValue");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserId");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Value
        {
            get
            {
                return _Value;
            }
            set
            {
                ReportPropertyChanging("Value");
                _Value = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Value");
            }
        }
        #endregion
    }

    #endregion
}
