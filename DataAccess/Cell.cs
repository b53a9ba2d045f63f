/*
 * Cell maps one row of the Cell entity set in the zalsaliaModel Entity Framework model to an
 * object with five values, and CreateCell fills all five through the public setters. X, Y, U, V
 * and Id are all marked as part of the entity key, so a Cell's identity is the whole five-value
 * tuple, not Id alone. Each setter runs the same sequence. It returns at once if the value is
 * unchanged. Otherwise it calls the partial hook, reports the coming change to the base class,
 * stores the value, reports completion and calls the second hook.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace DataAccess
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityType(NamespaceName="zalsaliaModel", Name="Cell")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public partial class Cell : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Cell object.
        /// </summary>
        /// <param name="x">Initial value of the X property.</param>
        /// <param name="y">Initial value of the Y property.</param>
        /// <param name="u">Initial value of the U property.</param>
        /// <param name="v">Initial value of the V property.</param>
        /// <param name="id">Initial value of the Id property.</param>
        public static Cell CreateCell(int x, int y, double u, double v, int id)
        {
            // Going through the setters rather than the fields means each initial value takes the
            // same reporting path as any later assignment.
            Cell cell = new Cell();
            cell.X = x;
            cell.Y = y;
            cell.U = u;
            cell.V = v;
            cell.Id = id;
            return cell;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int X
        {
            get
            {
                return _X;
            }
            set
            {
                // The guard makes assigning the current value a no-op that raises no events.
                // Because X is a key property, an equal value can be re-assigned on a tracked
                // Cell, while a different value is a key change, which Entity Framework refuses on
                // a tracked entity.
                if (_X != value)
                {
                    // The partial hooks have bodies only if another part of the class supplies
                    // them; with none, the compiler removes these calls and does not evaluate the
                    // argument.
                    OnXChanging(value);
                    // Reporting before the field is written lets the change tracker capture the
                    // old value; swapping this step with the assignment would lose it.
                    ReportPropertyChanging("X");
                    // For a non-nullable int, SetValidValue returns the value as given, so no
                    // range is enforced and any int, negative included, is stored.
                    _X = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("X");
                    OnXChanged();
                }
            }
        }
        /// <summary>
        /// Only the setter above writes this field; assigning _X directly would bypass the change
        /// reports and leave the entity unmarked.
        /// </summary>
        private int _X;
        partial void OnXChanging(int value);
        partial void OnXChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int Y
        {
            get
            {
                return _Y;
            }
            set
            {
                if (_Y != value)
                {
                    OnYChanging(value);
                    ReportPropertyChanging("Y");
                    _Y = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Y");
                    OnYChanged();
                }
            }
        }
        private int _Y;
        partial void OnYChanging(int value);
        partial void OnYChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Double U
        {
            get
            {
                return _U;
            }
            set
            {
                // Doubles compare by value, so setting 1.0 over 1.0 is skipped. NaN never equals
                // itself, however, so setting NaN over NaN still runs the full sequence, which for
                // this key property counts as a key change.
                if (_U != value)
                {
                    OnUChanging(value);
                    ReportPropertyChanging("U");
                    _U = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("U");
                    OnUChanged();
                }
            }
        }
        private global::System.Double _U;
        partial void OnUChanging(global::System.Double value);
        partial void OnUChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Double V
        {
            get
            {
                return _V;
            }
            set
            {
                if (_V != value)
                {
                    OnVChanging(value);
                    ReportPropertyChanging("V");
                    _V = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("V");
                    OnVChanged();
                }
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
                // Id is only one part of the composite key: two Cells with Id 3 but X values 1 and
                // 2 are different entities to the context.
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
