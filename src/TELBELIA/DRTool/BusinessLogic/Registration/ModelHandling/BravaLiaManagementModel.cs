namespace TELBELIA.DRTool.BusinessLogic.Registration.ModelHandling
{
	/// <summary>
	/// Defines the <see cref="BravaLiaManagementModel" />
	/// </summary>
	public class BravaLiaManagementModel
	{
		#region --- internal ctor ---

		/// <summary>
		/// Initializes a new instance of the <see cref="BravaLiaManagementModel"/> class.
		/// </summary>
		/// <param name="modelName">The modelName<see cref="string"/></param>
		/// <param name="supportsBravaLia">The supportsBravaLia<see cref="bool"/></param>
		internal BravaLiaManagementModel(string modelName, bool supportsBravaLia)
		{
			// Only code inside this assembly creates these records, though both values can be
			// changed afterwards through the public setters.
			ModelName = modelName;
			SupportsBravaLia = supportsBravaLia;
		}

		#endregion --- internal ctor ---

		#region --- public data members ---

		/// <summary>
		/// Gets or sets a value indicating whether SupportsBravaLia
		/// </summary>
		public bool SupportsBravaLia { get; set; }

		/// <summary>
		/// Gets or sets the ModelName
		/// </summary>
		public string ModelName { get; set; }

		#endregion --- public data members ---

		#region --- public methods ---

		/// <summary>
		/// The ToString
		/// </summary>
		/// <returns>The <see cref="string"/></returns>
		public override string ToString()
		{
			// The label text SupportBRAVALIA differs from the property name.
			return $"ModelName={ModelName}; SupportBRAVALIA={SupportsBravaLia}";
		}

		#endregion --- public methods ---
	}
}
