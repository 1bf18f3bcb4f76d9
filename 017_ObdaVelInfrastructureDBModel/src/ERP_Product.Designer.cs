using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_Product")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ERP_Product : EntityObject
    {
        #region Fields
        private global::System.Int32 _Id;
        private Nullable<global::System.Int16> _ProductAccountId;
        private Nullable<global::System.Int16> _CostAccountId;
        private Nullable<global::System.Int16> _SaleAccountId;
        private global::System.String _Model;
        private global::System.String _Serial;
        private global::System.Boolean _IsStock;
        private Nullable<global::System.Int32> _MinInventory;
        private Nullable<global::System.Decimal> _PurchasePrice;
        private Nullable<global::System.Decimal> _RetailPrice;
        private Nullable<global::System.Decimal> _WholeSalePrice;
        private global::System.Byte[] _Timestamp;
        private global::System.String _SubCode;
        #endregion

        #region Primitive Properties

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
        public Nullable<global::System.Int16> ProductAccountId
        {
            get
            {
                return _ProductAccountId;
            }
            set
            {
                ReportPropertyChanging("ProductAccountId");
                _ProductAccountId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProductAccountId");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> CostAccountId
        {
            get
            {
                return _CostAccountId;
            }
            set
            {
                ReportPropertyChanging("CostAccountId");
                _CostAccountId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostAccountId");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> SaleAccountId
        {
            get
            {
                return _SaleAccountId;
            }
            set
            {
                ReportPropertyChanging("SaleAccountId");
                _SaleAccountId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SaleAccountId");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Model
        {
            get
            {
                return _Model;
            }
            set
            {
                ReportPropertyChanging("Model");
                _Model = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Model");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Serial
        {
            get
            {
                return _Serial;
            }
            set
            {
                ReportPropertyChanging("Serial");
                _Serial = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Serial");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsStock
        {
            get
            {
                return _IsStock;
            }
            set
            {
                ReportPropertyChanging("IsStock");
                _IsStock = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsStock");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MinInventory
        {
            get
            {
                return _MinInventory;
            }
            set
            {
                ReportPropertyChanging("MinInventory");
                _MinInventory = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinInventory");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PurchasePrice
        {
            get
            {
                return _PurchasePrice;
            }
            set
            {
                ReportPropertyChanging("PurchasePrice");
                _PurchasePrice = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PurchasePrice");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> RetailPrice
        {
            get
            {
                return _RetailPrice;
            }
            set
            {
                ReportPropertyChanging("RetailPrice");
                _RetailPrice = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RetailPrice");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> WholeSalePrice
        {
            get
            {
                return _WholeSalePrice;
            }
            set
            {
                ReportPropertyChanging("WholeSalePrice");
                _WholeSalePrice = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WholeSalePrice");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _Timestamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Timestamp");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SubCode
        {
            get
            {
                return _SubCode;
            }
            set
            {
                ReportPropertyChanging("SubCode");
                _SubCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SubCode");
            }
        }
        #endregion
    }

    #endregion
}
