-- The table that FrmFaceImageView ("View Image") reads, in PostgreSQL's dialect.
-- Each image column holds a V01 blob: the three ASCII bytes "V01", then the image's own bytes
-- (PNG or JPEG). Only rows with imgfacedataflag 'Y' are shown.
CREATE TABLE IF NOT EXISTS tblFaceEnrollRequestimg (
    reqid           varchar(64) NOT NULL,
    imgface         bytea,
    imgthumbnail    bytea,
    imgphoto        bytea,
    imgfacedataflag char(1) NOT NULL DEFAULT 'N'
);
