using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_SessionDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ERP_SessionDetail : EntityObject
    {
        #region Fields
        private global::System.DateTime _AccessDate;
        private global::System.String _AccessText;
        private global::System.String _Command;
        private global::System.Int64 _Id;
        private global::System.Int64 _SessionId;
        #endregion

        #region Primitive Properties

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime AccessDate
        {
            get
            {
                return _AccessDate;
            }
            set
            {
                ReportPropertyChanging("AccessDate");
                _AccessDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AccessDate");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AccessText
        {
            get
            {
                return _AccessText;
            }
            set
            {
                ReportPropertyChanging("AccessText");
                _AccessText = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccessText");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Command
        {
            get
            {
                return _Command;
            }
            set
            {
                ReportPropertyChanging("Command");
                _Command = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Command");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Id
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
        public global::System.Int64 SessionId
        {
            get
            {
                return _SessionId;
            }
            set
            {
                ReportPropertyChanging("SessionId");
                _SessionId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SessionId");
            }
        }
        #endregion
    }

    #endregion
}
