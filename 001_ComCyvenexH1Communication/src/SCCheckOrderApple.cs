namespace Com.Cyvenex.H1.Communication {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCheckOrderApple")]
    public class SCCheckOrderApple : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Defaults to an empty string, matching the DefaultValue("") on the property, so
        /// protobuf-net treats a blank successOrder as unset and leaves it off the wire.
        /// </summary>
        private string _successOrder = "";
        /// <summary>
        /// The nested messages start as null, matching DefaultValue(null), and a null member is
        /// simply omitted when serialized.
        /// </summary>
        private InstPlayer _player = null;
        private InstPlayerEconomy _playerEconomy = null;
        private InstPlayerExtendsProp _ykExtProp = null;

        /// <summary>
        /// Field tags 1 to 4, not the property names, identify each member on the wire, so changing
        /// a tag breaks compatibility with peers using this schema.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"successOrder", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string successOrder
        {
            get { return _successOrder; }
            set { _successOrder = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public InstPlayer player
        {
            get { return _player; }
            set { _player = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerEconomy", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public InstPlayerEconomy playerEconomy
        {
            get { return _playerEconomy; }
            set { _playerEconomy = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ykExtProp", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public InstPlayerExtendsProp ykExtProp
        {
            get { return _ykExtProp; }
            set { _ykExtProp = value; }
        }

        /// <summary>
        /// The field is passed by ref so the protobuf-net helper can lazily create and store the
        /// extension holder when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
