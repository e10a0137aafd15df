// Tells the player what was used.
void main()
{
    SendMessageToPC(GetItemActivator(), "Used " + GetName(GetItemActivated()));
}
