// Heals the resting player.
void main()
{
    object oPC = GetLastPCRested();
    ApplyEffectToObject(DURATION_TYPE_INSTANT, EffectHeal(10), oPC);
}
