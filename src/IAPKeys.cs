/*
 * Lists purchasable bundles as enum members. With no explicit values they number from 0 in
 * declared order, so inserting or reordering members changes any stored integer values.
 */
using UnityEngine;

public class IAPKeys
{
	public enum ProductKeys
	{

        BUNDLE_AMATEUR_EXP,

        BUNDLE_HALL_OF_FAME_EXP,

        BUNDLE_LEGEND_EXP,

        BUNDLE_MASTER_EXP,

        BUNDLE_NOVICE_EXP,

        BUNDLE_POSEUR_EXP,

        BUNDLE_PRO_EXP,

        BUNDLE_SEMI_PRO_EXP,

        BUNDLE_DOUBLE_GEN_EXP,

        BUNDLE_QUAD_GEN_EXP,
        
        BUNDLE_UNLIMITED_EXP,

        BUNDLE_UNLOCK_LOCATIONS,

        BUNDLE_UNLOCK_BOARDS,

        BUNDLE_UNLOCK_CHARACTERS,

        BUNDLE_UPGRADE,

		};
}
