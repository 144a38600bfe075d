namespace Intergon
{
    public enum CZESC_CIALA { Unselected, Szyja, Plecy, GornaLewa, GornaPrawa, DolnaLewa, DolnaPrawa }

    public enum JEZYK { Polski, Angielski }

    public enum PLEC { KOBIETA = 1, MEZCZYZNA = 2 }

    public enum RowToCzynnoscMode { OperacjaGlownaZintegrowana, OperacjaPodstawowaOperacjiGlownej, Czynnosc }

    public enum MAIN_TAB_CONTROL_TAB { DANE_PRACOWNIKA, UNIWERSALNE_STANOWISKO_PRACY, STANOWISKO_KOMPUTEROWE, STANOWISKO_KIEROWCY }
}
