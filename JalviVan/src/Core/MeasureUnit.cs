using System.Windows.Forms;

using System.Runtime.InteropServices;


namespace JalviVan.Core
{
	[ComVisible(true)]
	public struct MeasureUnit
	{
		#region 定义单元 ...

		/// <summary>
		/// 提供对象的名称
		/// </summary>
		private string _name ;

		/// <summary>
		/// 提供单位转换的比例因子。
		/// </summary>
		private float _Scale ;

		/// <summary>
		/// Private, so outside code gets values only from cm, Inch, px or default(MeasureUnit); the
		/// default has a null name and a zero scale.
		/// </summary>
		private MeasureUnit(string name, float scale)
		{
			_name = name;
			_Scale = scale;
		}


		#endregion

		#region "属性"

		/// <summary>
		/// 获取单位的名称。
		/// </summary>
		public string Name
		{
			get { return _name; }
			private set { _name = value; }
		}

		/// <summary>
		/// 它直接描述了单位的扸
		/// </summary>
	 	public float Scale
		{
			 get { return _Scale; }
			private set { _Scale = value; }
		}

		#endregion



		#region "定义 "
		
		/// <summary>
		/// cm 
		/// </summary>
		public static MeasureUnit cm 
		{
			get
			{
				// Each read returns a new copy; callers cannot alter its name or scale because
				// both setters are private.
				return new MeasureUnit("cm",0.393700787F);
			}

			
		}


		/// <summary>
		/// Gets an <see cref="MeasureUnit"/> that represents an inch
		/// as the unit of measure.
		/// </summary>
		public static MeasureUnit Inch
		{
			
			get
			{
				return new MeasureUnit("Inch", 1.000F);
			}

		}

		/// <summary>
		/// Gets an <see cref="MeasureUnit"/>  that represents a pixel
		/// as the unit of measure.
		/// </summary>
		public static MeasureUnit px
		{
	
			get
			{
				return new MeasureUnit("px", 1); 
			}

        }
		#endregion
	}
}
