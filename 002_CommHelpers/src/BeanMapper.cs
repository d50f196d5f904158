/*
 * Holds the names that tie an object to a DataBean: the bean, the bean parameter, and a handle
 * that keys use to pick beans. It also holds an associated object and the key name the code uses
 * for that object. The nested converter makes the properties expandable in a property grid. It
 * also lets a designer serialize an instance as a call to the three-string constructor, so only
 * BeanName, BeanParm and BeanHandle are carried through that path.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Reflection;

namespace CommHelpers
{
	/// <summary>
	/// Attaching the converter here is what makes design-time tools use BeanMapperConverter for
	/// this type.
	/// </summary>
	[TypeConverter(typeof(BeanMapper.BeanMapperConverter))]
	public class BeanMapper
	{
		
		/// <summary>
		/// Hidden stops the designer from writing a property assignment for this value, which
		/// leaves the converter's constructor call as the way it is persisted.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), System.ComponentModel.Description("Name of DataBean used to store this object.")]
		public string BeanName
		{
			get
			{
				return beanName;
			}
			set
			{
				beanName = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), System.ComponentModel.Description("Name of DataBean Parameter that this object maps to.")]
		public string BeanParm
		{
			get
			{
				return beanParm;
			}
			set
			{
				beanParm = value;
			}
		}
		
	[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), System.ComponentModel.Description("Name used by keys to indicate which bean(s) should employ that key source.")]  
	public string BeanHandle 
	{ 
			get 
			{ 
				return beanHandle; 
			} 
			set 
			{ 
				beanHandle = value; 
			} 
	} 
		
		/// <summary>
		/// Browsable(false) keeps Sof out of the property grid, and neither Sof nor SofKeyName is
		/// passed to the constructor that the converter emits.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
		public Object Sof
		{
			get
			{
				return sof;
			}
			set
			{
				sof = value;
			}

		}

		[System.ComponentModel.Description("This is a handle used by the code to refer to the sof object associated with this beanMapper."), System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public String SofKeyName
		{
			get
			{
				return sofKeyName;
			}
			set
			{
				sofKeyName = value;
			}

		}
		
		internal class BeanMapperConverter : ExpandableObjectConverter
		{
			public override bool CanConvertFrom(ITypeDescriptorContext context, Type t) {
				return base.CanConvertFrom(context, t); 

			}
				
			public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo info, object value)
			{
				return base.ConvertFrom(context, info, value);
		
			}
		
			public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) 
			{
	   		// Adding InstanceDescriptor as a target lets the designer ask ConvertTo how to
	   		// recreate an instance as code.
	   		if (destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor))
				return true;

				return base.CanConvertTo(context, destinationType);

			}
		
			public override Object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, Object value, Type destType)
			{
				if (destType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor)) 
				{
					//Cast the raw value to our class, so we can extract the various bean mapper elements for the constructor arguments.
					BeanMapper bean = (BeanMapper)value;

					// Looks up the (string, string, string) overload; if that signature changes,
					// GetConstructor returns null and the descriptor no longer points at a real
					// constructor.
					ConstructorInfo constructor = typeof(CommHelpers.BeanMapper).GetConstructor(new Type[] {typeof(string), typeof(string), typeof(string)});
					string[] args = new string[] {bean.BeanName, bean.BeanParm, bean.BeanHandle};
					// The arguments follow the constructor's parameter order. Passing false as
					// isComplete tells the serializer that the constructor call alone does not
					// fully describe the object.
					return new InstanceDescriptor(constructor, args, false);

				}
				return base.ConvertTo(context, culture, value, destType);
			
			}


		}
		
		public BeanMapper() {}
		public BeanMapper(String beanName, String beanParm, String beanHandle) 
		{
			this.beanName = beanName;
			this.beanParm = beanParm;
			this.beanHandle = beanHandle;
		}	
		
		// For internal use only: 
		private string beanName;
		private string beanParm;
		private string beanHandle;

		private string sofKeyName;
		private Object sof;

    }
}	//namespace CommHelpers
