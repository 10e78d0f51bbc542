-- all_languages.mdb: the texts of screens, certificates and valve attributes per language.
PRAGMA journal_mode = WAL;
CREATE TABLE t_language (id INTEGER PRIMARY KEY AUTOINCREMENT, t_reference TEXT COLLATE NOCASE, t_english TEXT, t_dutch TEXT, t_spanish TEXT, t_deutsch TEXT, t_russian TEXT, t_french TEXT, t_custom TEXT);
INSERT INTO t_language (t_reference, t_english, t_dutch, t_spanish, t_deutsch, t_russian, t_french, t_custom) VALUES
 ('Main menu', 'Main menu', 'Hoofdmenu', 'Menú principal', 'Hauptmenü', '', 'Menu principal', ''),
 ('Exit', 'Exit', 'Afsluiten', 'Salir', 'Beenden', '', 'Quitter', ''),
 ('Back', 'Back', 'Terug', 'Volver', 'Zurück', '', 'Retour', ''),
 ('Passed', 'Passed', 'Goedgekeurd', 'Aprobado', 'Bestanden', '', 'Réussi', ''),
 ('Failed', 'Failed', 'Afgekeurd', 'Rechazado', 'Nicht bestanden', '', 'Échoué', ''),
 ('bubbles/min.', 'bubbles/min.', 'bellen/min.', 'burbujas/min.', 'Blasen/min.', '', 'bulles/min.', ''),
 ('drops/min.', 'drops/min.', 'druppels/min.', 'gotas/min.', 'Tropfen/min.', '', 'gouttes/min.', '');
