namespace Weltedex.CRS_NET {

// AddValue class
public class AddValue
{
	//One for display, and one for value.
	public AddValue(string Display,string Value)
	{
		// Pairs the text shown to the user with the value stored for it. Both strings are kept
		// exactly as given.
		m_Display=Display;
		m_Value=Value;
	}
	public string Display
	{
		get {return m_Display;}
	}
	public string Value
	{
		get {return m_Value;}
	}
	private string m_Display;
	private string m_Value;
}

} // end namespace
