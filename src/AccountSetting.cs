/*
 * Three plain enums, AMPosition, AccountName and GameType, numbered from zero in declared order.
 */
using UnityEngine;

public enum AMPosition
{
	Top,
	Bottom
};

public enum AccountName
{
	JalvaNex,
	GarleTec,
	BrameFen,
	TalriZa,
	BrataLio,
	SelvaLin,
	RenbeBex
};
public enum GameType
{
	Game3D,
	Game2D
}
