namespace PSE
{
	/// <summary>
	/// The three tone curves of a style: lightness (LAB), the maker's RGB curve and the user's RGB
	/// curve.
	/// </summary>
	enum GammaType
	{
		LAB_GAMMA,
		MAKER_RGB_GAMMA,
		USER_RGB_GAMMA
	}
}
