/// <summary>
/// Movement states and jump movement-transfer modes, each given a fixed integer value.
/// </summary>
public enum CharacterState : int
{
	Idle = 0,
	Walking = 1,
	Trotting = 2,
	Running = 3,
	Jumping = 4,
}

public enum MovementTransferOnJump : int
{
	None = 0,
	InitTransfer = 1,
	PermaTransfer = 2,
	PermaLocked = 3,
}
