/*
 * Reply listing StructPetFightFlg entries, the same type the server stub keeps in Account.pets,
 * plus a Result string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgQueryPetFightFlgResult")]
	public class MsgQueryPetFightFlgResult : IExtensible
	{
		private string _Result = "";
		[ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = DataFormat.Default), DefaultValue("")]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		/// <summary>
		/// This reply has no ResultMsg field, so the list sits at tag 2. An empty list writes
		/// nothing and decodes back as an empty list, not as null.
		/// </summary>
		private readonly List<StructPetFightFlg> _PetFightFlgs = new List<StructPetFightFlg>();
		[ProtoMember(2, Name=@"PetFightFlgs", DataFormat = DataFormat.Default)]
		public List<StructPetFightFlg> PetFightFlgs
		{
			get { return _PetFightFlgs; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
