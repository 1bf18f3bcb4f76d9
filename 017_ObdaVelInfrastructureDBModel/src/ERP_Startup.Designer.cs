using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities
    
    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_Startup")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ERP_Startup : EntityObject
    {
        #region Fields
        private int _Id;
        private bool _ShowInStarup;
        private int _UserId;
        private byte _VIndex;
        private string _CommandName;
        #endregion
    
        #region Factory Method
    
        /// <summary>
        /// Create a new ERP_Startup object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="showInStarup">Initial value of the ShowInStarup property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="vIndex">Initial value of the VIndex property.</param>
        /// <param name="commandName">Initial value of the CommandName property.</param>
        public static ERP_Startup CreateERP_Startup(int id, bool showInStarup, int userId, byte vIndex, string commandName)
        {
            ERP_Startup erP_Startup = new ERP_Startup();
            erP_Startup.Id = id;
            erP_Startup.ShowInStarup = showInStarup;
            erP_Startup.UserId = userId;
            erP_Startup.VIndex = vIndex;
            erP_Startup.CommandName = commandName;
            return erP_Startup;
        }
        #endregion

        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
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
        public bool ShowInStarup
        {
            get
            {
                return _ShowInStarup;
            }
            set
            {
                ReportPropertyChanging("ShowInStarup");
                _ShowInStarup = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShowInStarup");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int UserId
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
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte VIndex
        {
            get
            {
                return _VIndex;
            }
            set
            {
                ReportPropertyChanging("VIndex");
                _VIndex = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VIndex");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CommandName
        {
            get
            {
                return _CommandName;
            }
            set
            {
                ReportPropertyChanging("CommandName");
                _CommandName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CommandName");
            }
        }
        #endregion

        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ERPModel", "FK_ERP_Startup_ERP_Employee", "ERP_Employee")]
        public ERP_Employee ERP_Employee
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_Employee>("ERPModel.FK_ERP_Startup_ERP_Employee", "ERP_Employee").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_Employee>("ERPModel.FK_ERP_Startup_ERP_Employee", "ERP_Employee").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ERP_Employee> ERP_EmployeeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_Employee>("ERPModel.FK_ERP_Startup_ERP_Employee", "ERP_Employee");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ERP_Employee>("ERPModel.FK_ERP_Startup_ERP_Employee", "ERP_Employee", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
