/// <summary>
/// Ten property names: positions, single axes, scale and color.
/// </summary>
public enum LeanProp
{
	position, localPosition, x, y, z, localX, localY, localZ, scale, color
}
