/*
 * RectArea is a complex type of the zalsaliaModel model. It has no key and no identity of its own,
 * and it is stored as part of whichever entity holds it. It carries four double bounds and, like
 * the entity classes, reports each assignment to its ComplexObject base between two partial hooks.
 * None of its setters compares the new value with the old one, so every assignment is reported.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace DataAccess
{
    #region Complex Types
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexType(NamespaceName="zalsaliaModel", Name="RectArea")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public partial class RectArea : ComplexObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new RectArea object.
        /// </summary>
        /// <param name="maxX">Initial value of the MaxX property.</param>
        /// <param name="minX">Initial value of the MinX property.</param>
        /// <param name="maxY">Initial value of the MaxY property.</param>
        /// <param name="minY">Initial value of the MinY property.</param>
        public static RectArea CreateRectArea(global::System.Double maxX, global::System.Double minX, global::System.Double maxY, global::System.Double minY)
        {
            // Arguments come in max-then-min order per axis, and nothing compares them.
            // CreateRectArea(1, 5, 0, 0) stores MaxX 1 and MinX 5 exactly as given.
            RectArea rectArea = new RectArea();
            rectArea.MaxX = maxX;
            rectArea.MinX = minX;
            rectArea.MaxY = maxY;
            rectArea.MinY = minY;
            return rectArea;
        }
        #endregion
    
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Double MaxX
        {
            get
            {
                return _MaxX;
            }
            set
            {
                OnMaxXChanging(value);
                // On a ComplexObject, the reported change is passed on to the owning entity when
                // there is one, so editing a bound marks that entity's complex property as
                // modified. A standalone RectArea only raises the events.
                ReportPropertyChanging("MaxX");
                // SetValidValue returns the double unchanged, so NaN or infinite bounds are stored
                // too.
                _MaxX = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxX");
                OnMaxXChanged();
            }
        }
        /// <summary>
        /// Only the setter writes this field; setting it directly would skip the reports to the
        /// owning entity.
        /// </summary>
        private global::System.Double _MaxX;
        partial void OnMaxXChanging(global::System.Double value);
        partial void OnMaxXChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Double MinX
        {
            get
            {
                return _MinX;
            }
            set
            {
                // Setting MinX does not read MaxX, so a rectangle can pass through an inverted
                // state while its bounds are edited one at a time.
                OnMinXChanging(value);
                ReportPropertyChanging("MinX");
                _MinX = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinX");
                OnMinXChanged();
            }
        }
        private global::System.Double _MinX;
        partial void OnMinXChanging(global::System.Double value);
        partial void OnMinXChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Double MaxY
        {
            get
            {
                return _MaxY;
            }
            set
            {
                // Each bound is reported under its own property name, so the owning entity sees
                // four separate changes when all four bounds are reassigned.
                OnMaxYChanging(value);
                ReportPropertyChanging("MaxY");
                _MaxY = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxY");
                OnMaxYChanged();
            }
        }
        private global::System.Double _MaxY;
        partial void OnMaxYChanging(global::System.Double value);
        partial void OnMaxYChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Double MinY
        {
            get
            {
                return _MinY;
            }
            set
            {
                OnMinYChanging(value);
                ReportPropertyChanging("MinY");
                _MinY = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinY");
                OnMinYChanged();
            }
        }
        private global::System.Double _MinY;
        partial void OnMinYChanging(global::System.Double value);
        partial void OnMinYChanged();
        #endregion

    
    }
    
    #endregion

    
}
