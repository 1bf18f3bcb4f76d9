using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="Shared_Product")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Shared_Product : EntityObject
    {
        #region Fields
        private Nullable<global::System.Boolean> _AllowChangeRetailPrice;
        private global::System.String _Code;
        private global::System.String _CrtBy;
        private global::System.DateTime _CrtDate;
        private global::System.Int32 _Id;
        private global::System.Boolean _Inactive;
        private global::System.String _Name;
        private global::System.Int32 _ProductGroupId;
        private global::System.Int16 _ProductTypeId;
        private global::System.String _UdtBy;
        private global::System.DateTime _UdtDate;
        private global::System.Int16 _UnitId;
        private Nullable<global::System.Byte> _VAT;
        private global::System.Byte[] _Timestamp;
        #endregion

        #region Primitive Properties

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> AllowChangeRetailPrice
        {
            get
            {
                return _AllowChangeRetailPrice;
            }
            set
            {
                ReportPropertyChanging("AllowChangeRetailPrice");
                _AllowChangeRetailPrice = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AllowChangeRetailPrice");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                ReportPropertyChanging("Code");
                _Code = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Code");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CrtBy
        {
            get
            {
                return _CrtBy;
            }
            set
            {
                ReportPropertyChanging("CrtBy");
                _CrtBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CrtBy");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CrtDate
        {
            get
            {
                return _CrtDate;
            }
            set
            {
                ReportPropertyChanging("CrtDate");
                _CrtDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CrtDate");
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
        public global::System.Boolean Inactive
        {
            get
            {
                return _Inactive;
            }
            set
            {
                ReportPropertyChanging("Inactive");
                _Inactive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Inactive");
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
        public global::System.Int32 ProductGroupId
        {
            get
            {
                return _ProductGroupId;
            }
            set
            {
                ReportPropertyChanging("ProductGroupId");
                _ProductGroupId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProductGroupId");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ProductTypeId
        {
            get
            {
                return _ProductTypeId;
            }
            set
            {
                ReportPropertyChanging("ProductTypeId");
                _ProductTypeId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProductTypeId");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UdtBy
        {
            get
            {
                return _UdtBy;
            }
            set
            {
                ReportPropertyChanging("UdtBy");
                _UdtBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UdtBy");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime UdtDate
        {
            get
            {
                return _UdtDate;
            }
            set
            {
                ReportPropertyChanging("UdtDate");
                _UdtDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UdtDate");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 UnitId
        {
            get
            {
                return _UnitId;
            }
            set
            {
                ReportPropertyChanging("UnitId");
                _UnitId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UnitId");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> VAT
        {
            get
            {
                return _VAT;
            }
            set
            {
                ReportPropertyChanging("VAT");
                _VAT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VAT");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] Timestamp
        {
            get
            {
                return _Timestamp;
            }
            set
            {
                ReportPropertyChanging("Timestamp");
                _Timestamp = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Timestamp");
            }
        }
        #endregion
    }

    #endregion
}
