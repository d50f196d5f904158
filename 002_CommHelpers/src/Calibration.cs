/*
 * Holds calibration parameters as four strings (name, coefficient, type and description) and lets
 * design-time tools edit and persist them through a nested type converter. The converter turns a
 * parameter into a comma-separated string and back. It can also turn one into an
 * InstanceDescriptor that points at the four-argument constructor, so generated code can rebuild
 * the object. Two CollectionBase subclasses give a typed Add and a read-only indexer, one over
 * BeanMapper and one over CalibrationParameter.
 */
using System;
using System.Collections;
using System.ComponentModel;

namespace CommHelpers
{
	/// <summary>
	/// Add stores into the inner CollectionBase list and the indexer casts back on read, so an item
	/// of another type added through the untyped IList interface fails only when it is read.
	/// </summary>
	public class BeanMappers : System.Collections.CollectionBase
	{
		public BeanMappers()
		{}

		public void Add(BeanMapper fps)
		{
			List.Add(fps);
		}

		public BeanMapper this[int Index]
		{
			get
			{return (BeanMapper) List[Index];}
		}
	}

	/// <summary>
	/// Ties the class to the nested converter, so property grids show it as expandable and
	/// designers persist it through that converter.
	/// </summary>
	[TypeConverter(typeof(CalibrationParameter.CalibrationParameterConverter))]
	public class CalibrationParameter
	{
		#region Instance fields
		string description;
		string name;
		string coefficient;
		string type;
		#endregion

		/*========================================================================
		 * Constructs a new instance of the CalibrationParameter class. 
		 *=========================================================================*/ 
		public CalibrationParameter()
		{}

		/*========================================================================
		 * Constructs a new instance of the CalibrationParameter class. 
		 *=========================================================================*/ 
		public CalibrationParameter(string name, string coefficient, string description, string type)
		{
			Name = name;
			Coefficient = coefficient;
			Description = description;
			Type = type;
		}

		#region Property accessors
		/// <summary>
		/// Hidden keeps the designer from writing each property on its own; the object is persisted
		/// as one constructor call built from the converter's InstanceDescriptor.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Description
		{
			get
			{
				return description;
			}
			set
			{
				description = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Coefficient
		{
			get
			{
				return coefficient;
			}
			set
			{
				coefficient = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Type
		{
			get
			{
				return type;
			}
			set
			{
				type = value;
			}
		}
		#endregion

		/// <summary>
		/// Need a custom converter to conver from and to string and an
		/// instance descriptor.
		/// </summary>
		internal class CalibrationParameterConverter : ExpandableObjectConverter
		{
			/*========================================================================
			 * Indicates whether this converter can convert an object of the given type 
			 * to the type of this converter, 
			 * using the specified context.
			 *========================================================================*/ 
			public override Boolean CanConvertFrom(ITypeDescriptorContext context, 
				Type t) 
			{ 
				// Accepting strings lets typed text in a property grid reach ConvertFrom.
				if (t == typeof(string)) { 
					return true; 
				} 
				return base.CanConvertFrom(context, t); 
			}

			/*========================================================================
			 * Converts the specified object to the converter's type. 
			 *========================================================================*/ 
			public override object ConvertFrom(ITypeDescriptorContext context, 
				System.Globalization.CultureInfo info,
				object value) 
			{ 
				if (value is string) { 
					try { 
						string s = (string)value;

						// Fields are split at commas in the order name, coefficient, type,
						// description; for example "Gain, 1.5, float, Amplifier gain" gives Name
						// "Gain", Coefficient "1.5", Type "float" and Description "Amplifier
						// gain", each trimmed.
						int idx = s.IndexOf(',');
						int idx2 = s.IndexOf(',',idx + 1);
						// With fewer than two commas this block is skipped and control reaches the
						// ArgumentException below.
						if(idx != -1 && idx2 != -1) 
						{ 
		
							// Extract the values and set properties. 
							string name = s.Substring(0, idx).Trim(); 
							string coeff = s.Substring(idx+1, idx2 - idx - 1).Trim();
							
							idx = idx2;
							idx2 = s.IndexOf(',',idx + 1);
							// A third comma is required before the type can be cut out; this throw
							// is caught below and replaced by the message exception.
							if(idx == -1 || idx2 == -1)
								throw new System.ArgumentException();
							string type = s.Substring(idx+1, idx2 - idx - 1).Trim();

							idx = idx2;
							idx2 = s.IndexOf(',',idx + 1);
							// The description runs to the next comma or, if there is none, to the
							// end of the string.
							if(idx2 == -1)
								idx2 = s.Length;
							string description = s.Substring(idx+1, idx2 - idx - 1).Trim();

							CalibrationParameter cp = new CalibrationParameter();
							cp.Name = name; 
							cp.Coefficient = coeff; 
							cp.Type = type;
							cp.Description = description;
							return cp; 
						}
					} 
					catch {} 

					// Every failure inside the try ends here, so callers always get one
					// ArgumentException that quotes the input text.
					throw new ArgumentException("Can not convert '" + (string)value + "' to type CalibrationParameter"); 
				} 
				return base.ConvertFrom(context, info, value); 
			}


			/*========================================================================
			 * Indicates whether this converter can convert an object to the given 
			 * destination type using the context. 
			 *=========================================================================*/ 
			public override Boolean CanConvertTo(ITypeDescriptorContext context, 
				Type destinationType) { 

				if (destinationType == typeof(string)) { 
					return true; 
				} 
				// An InstanceDescriptor lets the designer's code serializer write a constructor
				// call for the object.
				if (destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor)) { 
					return true; 
				} 
				return base.CanConvertTo(context, destinationType); 
			} 

			/*========================================================================
			 * Converts the given value object to the specified destination type. 
			 *=========================================================================*/ 
			public override object ConvertTo(ITypeDescriptorContext context, 
				System.Globalization.CultureInfo culture, 
				object value, 
				Type destType) { 

				if (destType == typeof(string) && value is CalibrationParameter) { 
					CalibrationParameter cp = (CalibrationParameter)value; 
					// Fields are written in the same order ConvertFrom reads them, so the string
					// parses back, as long as no field holds a comma.
					return cp.Name + ", " + cp.Coefficient + ", " + cp.Type + ", " + cp.Description;
				} 
				if (destType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor)) { 
					CalibrationParameter fp = (CalibrationParameter)value; 
					
					/* First, we need to obtain the constructor information
					 * that we will need for the instance descriptor. We can
					 * do this with standard reflection. */ 
					System.Reflection.ConstructorInfo ctor = 
						typeof(CalibrationParameter).GetConstructor( new Type[] {
																												typeof(string), 
																												typeof(string),
																												typeof(string),
																												typeof(string)});
					if(ctor != null)
					{
						// Arguments follow the constructor's parameter order (name, coefficient,
						// description, type), which differs from the order used in the string
						// form.
						return new System.ComponentModel.Design.Serialization.InstanceDescriptor( ctor, 
							new object[] { 
															fp.Name, 
															fp.Coefficient, 
															fp.Description,
															fp.Type} ); 
					}
				} 
				return base.ConvertTo(context, culture, value, destType); 
			} 
		}
	}

	/// <summary>
	/// Same typed-wrapper pattern as BeanMappers, here over CalibrationParameter items.
	/// </summary>
	public class CalibrationParameters : System.Collections.CollectionBase
	{
		public CalibrationParameters()
		{}

		public void Add(CalibrationParameter cp)
		{
			List.Add(cp);
		}

		public CalibrationParameter this[int Index]
		{
			get
			{return (CalibrationParameter) List[Index];}
		}
	}

}
