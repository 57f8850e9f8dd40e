-- The order server stand-in's catalogue: articles (CIK) and their barcodes (EAN).
INSERT INTO CIK (CIK_id, CIK_rnev, AT_id, AKTAR_n, AKTAR_b, KEDV_id, KC_nar, KC_bar, ME_rnev, KESZ_m, MIN_meny, LA_kar, VITER_v) VALUES
    ('C001', 'Napraforgó étolaj 1 l', 1, 450, 571.5, 0, 0, 0, 'db', 120, 1, 12, 0),
    ('C002', 'Margarin 250 g', 1, 300, 381, 1, 250, 317.5, 'db', 48, 1, 24, 2.5),
    ('C003', 'Kristálycukor 1 kg', 2, 280, 355.6, 0, 0, 0, 'kg', 500, 1, 10, 0);
INSERT INTO EAN (CMV_vkod, CIK_id, CMV_szorzo) VALUES
    ('5990000000011', 'C001', 1),
    ('5990000000028', 'C002', 1),
    ('5990000000035', 'C003', 1),
    ('5990000000042', 'C001', 12);
