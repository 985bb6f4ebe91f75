/*
 * Plain mutable record that pairs a title with four numeric values, all set through public
 * properties.
 */
using System.Runtime.CompilerServices;

namespace Zenrilin
{
	public class MeasurementRecord
	{
		public MeasurementRecord()
		{
		}

        public string Title { get; set; }

        /// <summary>
        /// The attribute only marks zero as the default for tooling and assigns nothing; Title
        /// stays null until set.
        /// </summary>
        [System.ComponentModel.DefaultValue(0)]
        public int Quantity { get; set; }

        [System.ComponentModel.DefaultValue(0)]
		public double Amount { get; set; }

        [System.ComponentModel.DefaultValue(0)]
        public double Ratio { get; set; }

		[System.ComponentModel.DefaultValue(0)]
		public double Offset { get; set; }
	}
}
