/// <summary>The modules a login is asked for; each has its own server and database in the settings.</summary>
public enum ModulesEnum
{
    EvvarenRobnoTerminal,
    SepaXML,
    PlaceUFinancijsko,
    Calrara,
    CalraraPodGrupaOVSIzvoz,
    Vaga,
    Obvovio
}
