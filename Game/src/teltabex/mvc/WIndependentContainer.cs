namespace teltabex.mvc
{
	/// <summary>
	/// A component the manager does not track: any number may exist, each placed and disposed by
	/// its owner (message boxes, info panels).
	/// </summary>
	public class WIndependentContainer : WComponent
	{
	}
}
