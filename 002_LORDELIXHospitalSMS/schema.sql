-- The database of LORDELIX Hospital SMS. Loading it again keeps the rows already there.
CREATE SCHEMA IF NOT EXISTS current;

CREATE TABLE IF NOT EXISTS current.system (tents text PRIMARY KEY, giatri text);
INSERT INTO current.system VALUES ('version', '3.0') ON CONFLICT DO NOTHING;

-- Passwords are md5. Seeded: admin / admin (admin group) and nhanvien / nhanvien (outside it).
CREATE TABLE IF NOT EXISTS current.nguoidung (taikhoan text PRIMARY KEY, matkhau text NOT NULL, hoten text, nhom text);
INSERT INTO current.nguoidung VALUES
    ('admin', md5('admin'), 'Quản trị hệ thống', 'ADMIN'),
    ('nhanvien', md5('nhanvien'), 'Nguyễn Văn An', 'NHANVIEN')
ON CONFLICT DO NOTHING;

-- The user-operations log.
CREATE TABLE IF NOT EXISTS current.nhatkythaotac (id serial PRIMARY KEY, thoigian timestamp NOT NULL DEFAULT now(),
    taikhoan text, maytinh text, noidung text);

-- trangthai: 0 not sent yet, 1 sent, 2 failed.
CREATE TABLE IF NOT EXISTS current.sms (id serial PRIMARY KEY, loai text, idlk1 text, idlk2 text, loaimau text,
    sodienthoai text NOT NULL, noidung text NOT NULL, ngaytao date, ngaygui date, taikhoan text, maytinh text,
    ungdung text, trangthai int NOT NULL DEFAULT 0);

-- The send log: each answer of the gateway.
CREATE TABLE IF NOT EXISTS current.nhatkygui (id serial PRIMARY KEY, idsms int REFERENCES current.sms,
    thoigian timestamp NOT NULL DEFAULT now(), taikhoan text, ketqua text);

CREATE TABLE IF NOT EXISTS current.dmtiemngua (ma text PRIMARY KEY, ten text NOT NULL, songay int);
CREATE TABLE IF NOT EXISTS current.dmkhoatk (ma text PRIMARY KEY, ten text NOT NULL);
CREATE TABLE IF NOT EXISTS current.dmsmsapi (id serial PRIMARY KEY, url text NOT NULL, taikhoan text, matkhau text, brandname text);
CREATE TABLE IF NOT EXISTS current.smsmau (id serial PRIMARY KEY, loaimau text NOT NULL, noidung text NOT NULL);

CREATE TABLE IF NOT EXISTS current.phanquyen (module text, taikhoan text, makey text, PRIMARY KEY (module, taikhoan, makey));
