/*
 * DFOdata maps a row of the DFOdata entity set to an object holding four double values and an int
 * Id. Only Id is the entity key, so unlike Cell the four doubles can be changed on a tracked
 * object without changing its identity. CreateDFOdata assigns all five through the setters. Every
 * setter reports the change to the base class between its two partial hooks, and only the Id
 * setter first checks whether the value differs.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace DataAccess
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityType(NamespaceName="zalsaliaModel", Name="DFOdata")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public partial class DFOdata : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new DFOdata object.
        /// </summary>
        /// <param name="x">Initial value of the X property.</param>
        /// <param name="y">Initial value of the Y property.</param>
        /// <param name="u">Initial value of the U property.</param>
        /// <param name="v">Initial value of the V property.</param>
        /// <param name="id">Initial value of the Id property.</param>
        public static DFOdata CreateDFOdata(global::System.Double x, global::System.Double y, global::System.Double u, global::System.Double v, int id)
        {
            // X and Y are doubles here, whereas Cell's factory takes them as ints. The order of
            // these assignments does not matter, because no setter reads another property.
            DFOdata dFOdata = new DFOdata();
            dFOdata.X = x;
            dFOdata.Y = y;
            dFOdata.U = u;
            dFOdata.V = v;
            dFOdata.Id = id;
            return dFOdata;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Double X
        {
            get
            {
                return _X;
            }
            set
            {
                // With no equality check, assigning the value already held still reports a change.
                // An unchanged tracked DFOdata given X = X is therefore marked modified, and X is
                // included in the next save.
                OnXChanging(value);
                ReportPropertyChanging("X");
                // SetValidValue returns a double unchanged, so NaN and infinities are stored as
                // given.
                _X = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("X");
                OnXChanged();
            }
        }
        /// <summary>
        /// Writing _X directly instead of through the setter would skip both reports, so the
        /// context would not see the change.
        /// </summary>
        private global::System.Double _X;
        partial void OnXChanging(global::System.Double value);
        partial void OnXChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Double Y
        {
            get
            {
                return _Y;
            }
            set
            {
                OnYChanging(value);
                ReportPropertyChanging("Y");
                _Y = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Y");
                OnYChanged();
            }
        }
        private global::System.Double _Y;
        partial void OnYChanging(global::System.Double value);
        partial void OnYChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Double U
        {
            get
            {
                return _U;
            }
            set
            {
                OnUChanging(value);
                ReportPropertyChanging("U");
                _U = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("U");
                OnUChanged();
            }
        }
        private global::System.Double _U;
        partial void OnUChanging(global::System.Double value);
        partial void OnUChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Double V
        {
            get
            {
                return _V;
            }
            set
            {
                OnVChanging(value);
                ReportPropertyChanging("V");
                _V = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("V");
                OnVChanged();
            }
        }
        private global::System.Double _V;
        partial void OnVChanging(global::System.Double value);
        partial void OnVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Id keeps the equality guard because it is the key. Re-assigning the same Id is a
                // no-op, while a different Id is a key change.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private int _Id;
        partial void OnIdChanging(int value);
        partial void OnIdChanged();

        #endregion

    
    }
}
