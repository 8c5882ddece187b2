// The trap proto file: the request and response structs keyed by ProtoC/ProtoS, and their aliases.
[global::ProtoBuf.ProtoContract(Name = @"CMSG_ActivePrisonSkill_Req")]
public partial class CMSG_ActivePrisonSkill_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_ClosePrisonSkill_Req")]
public partial class CMSG_ClosePrisonSkill_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_ResetPrisonSkill_Req")]
public partial class CMSG_ResetPrisonSkill_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_UnlockTrap_Req")]
public partial class CMSG_UnlockTrap_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_TrapStarLevelup_Req")]
public partial class CMSG_TrapStarLevelup_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_TrapTransformAttr_Req")]
public partial class CMSG_TrapTransformAttr_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_TrapInlayCrystal_Req")]
public partial class CMSG_TrapInlayCrystal_Req { }

[global::ProtoBuf.ProtoContract(Name = @"CMSG_TrapCompoundCrystal_Req")]
public partial class CMSG_TrapCompoundCrystal_Req { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_AddTrap_Ntf")]
public partial class SMSG_AddTrap_Ntf { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_ActivePrisonSkill_Resp")]
public partial class SMSG_ActivePrisonSkill_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_ClosePrisonSkill_Resp")]
public partial class SMSG_ClosePrisonSkill_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_ResetPrisonSkill_Resp")]
public partial class SMSG_ResetPrisonSkill_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_UnlockTrap_Resp")]
public partial class SMSG_UnlockTrap_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_TrapStarLevelup_Resp")]
public partial class SMSG_TrapStarLevelup_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_TrapTransformAttr_Resp")]
public partial class SMSG_TrapTransformAttr_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_TrapInlayCrystal_Resp")]
public partial class SMSG_TrapInlayCrystal_Resp { }

[global::ProtoBuf.ProtoContract(Name = @"SMSG_TrapCompoundCrystal_Resp")]
public partial class SMSG_TrapCompoundCrystal_Resp { }

