// Greets whoever enters the town.
void main()
{
    SendMessageToPC(GetEnteringObject(), "Welcome to town.");
}
