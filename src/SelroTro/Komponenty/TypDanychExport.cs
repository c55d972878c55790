namespace SelroTro.Komponenty
{
    /// <summary>
    /// Rodzaj tabeli eksportu (DataTable.Prefix): nagłówki i pozycje dostają wiersz nazw kolumn.
    /// </summary>
    public enum TypDanychExport
    {
        Naglowki,
        Pozycje,
        Podsumowanie
    }
}
