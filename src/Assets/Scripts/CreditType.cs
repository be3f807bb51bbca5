/*
 * Names the kinds of entry a credits sequence can be built from.
 */
using UnityEngine;

public enum CreditType
{
	Title,
	SingleColumn,
    TwoColumns,
	Image,
	EmptySpace
}
